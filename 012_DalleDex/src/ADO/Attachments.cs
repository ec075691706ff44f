/*
 * Describes a stored attachment table with its type id, the table name and table id it belongs to,
 * file and display names, HTTP and directory paths, extension and row number. Each property is
 * tagged with a SQL column type. ToEntityModel copies a filled instance into
 * Reel.Entities.Concrete.Attachment, and the constructor forwards its SqlCommand and create flag
 * to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class Attachments
	public class Attachments : GenerateTables
	{
		/// <summary>
		/// Reads the argument instead of this, and null returns null. Otherwise every declared
		/// property goes to a new Attachment.
		/// </summary>
		public Reel.Entities.Concrete.Attachment ToEntityModel(Attachments entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.Attachment(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				AttachmentTypeId = entity.AttachmentTypeId, 
				TableName = entity.TableName, 
				TableId = entity.TableId, 
				FileName = entity.FileName, 
				DisplayName = entity.DisplayName, 
				HttpPath = entity.HttpPath, 
				DirectoryPath = entity.DirectoryPath, 
				Extension = entity.Extension, 
				RowNo = entity.RowNo
				};
			}

		}

		/// <summary>
		/// create has no default here.
		/// </summary>
		public Attachments(SqlCommand km, bool create) : base (km, create)
		{
		}
		[Description("int*")]
		public int Id
		{
			get;set;
		}
		[Description("int")]
		public int CreatedBy
		{
			get;set;
		}
		[Description("datetime2")]
		public DateTime CreatedDate
		{
			get;set;
		}
		[Description("int")]
		public int? LastModifiedBy
		{
			get;set;
		}
		[Description("datetime2")]
		public DateTime? LastModifiedDate
		{
			get;set;
		}
		[Description("int")]
		public int? DeletedBy
		{
			get;set;
		}
		[Description("datetime2")]
		public DateTime? DeletedDate
		{
			get;set;
		}
		[Description("bit")]
		public bool IsActive
		{
			get;set;
		}
		[Description("int")]
		public int AttachmentTypeId
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string TableName
		{
			get;set;
		}
		/// <summary>
		/// TableId is text of up to 50 characters, so the id of the row named by TableName is held
		/// as a string rather than an int.
		/// </summary>
		[Description("nvarchar-50")]
		public string TableId
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string FileName
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string DisplayName
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string HttpPath
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string DirectoryPath
		{
			get;set;
		}
		/// <summary>
		/// Extension allows five characters here, against 128 in AttachmentSettings.
		/// </summary>
		[Description("nvarchar-5")]
		public string Extension
		{
			get;set;
		}
		/// <summary>
		/// RowNo is int here, while AttachmentTypes holds RowNo as byte.
		/// </summary>
		[Description("int")]
		public int RowNo
		{
			get;set;
		}

	}

	#endregion
}
