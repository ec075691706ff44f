/*
 * Describes an attachment type table holding a folder path, an HTTP path, a table name, a
 * description, a row number and a required flag. Each property is tagged with its SQL column type.
 * ToEntityModel turns a filled instance into Reel.Entities.Concrete.AttachmentType, and the
 * constructor forwards to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class AttachmentTypes
	public class AttachmentTypes : GenerateTables
	{
		/// <summary>
		/// Converts the argument only, and null gives null. Otherwise each declared property is
		/// copied to a new AttachmentType, with RowNo keeping its byte type.
		/// </summary>
		public Reel.Entities.Concrete.AttachmentType ToEntityModel(AttachmentTypes entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.AttachmentType(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				FolderPath = entity.FolderPath, 
				HttpPath = entity.HttpPath, 
				TableName = entity.TableName, 
				Description = entity.Description, 
				RowNo = entity.RowNo, 
				IsRequired = entity.IsRequired
				};
			}

		}

		/// <summary>
		/// create defaults to false, so callers may pass the SqlCommand alone.
		/// </summary>
		public AttachmentTypes(SqlCommand km, bool create = false) : base (km, create)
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
		/// <summary>
		/// FolderPath and HttpPath are stored as text of up to 255 characters. Nothing here checks
		/// or combines them.
		/// </summary>
		[Description("nvarchar-255")]
		public string FolderPath
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string HttpPath
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string TableName
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string Description
		{
			get;set;
		}
		/// <summary>
		/// tinyint is held as byte, so RowNo holds values from 0 to 255.
		/// </summary>
		[Description("tinyint")]
		public byte RowNo
		{
			get;set;
		}
		[Description("bit")]
		public bool IsRequired
		{
			get;set;
		}

	}

	#endregion
}
