/*
 * Describes an attachment setting table with code, description, display order, two bit flags,
 * extension and table name. Each property is tagged with its SQL column type. ToEntityModel copies
 * a filled instance into Reel.Entities.Concrete.AttachmentSetting, and the constructor only
 * forwards to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class AttachmentSettings
	public class AttachmentSettings : GenerateTables
	{
		/// <summary>
		/// The argument, not this, is converted, and null yields null. Otherwise every declared
		/// property is copied to a new AttachmentSetting. ToEntityModel assigns by property name,
		/// so renaming Displayorder, Isrequired, Ismulti or Tablename means changing this method
		/// too.
		/// </summary>
		public Reel.Entities.Concrete.AttachmentSetting ToEntityModel(AttachmentSettings entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.AttachmentSetting(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				Code = entity.Code, 
				Description = entity.Description, 
				Displayorder = entity.Displayorder, 
				Isrequired = entity.Isrequired, 
				Ismulti = entity.Ismulti, 
				Extension = entity.Extension, 
				Tablename = entity.Tablename
				};
			}

		}

		/// <summary>
		/// create has no default here.
		/// </summary>
		public AttachmentSettings(SqlCommand km, bool create) : base (km, create)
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
		[Description("nvarchar-128")]
		public string Code
		{
			get;set;
		}
		[Description("nvarchar-128")]
		public string Description
		{
			get;set;
		}
		[Description("int")]
		public int Displayorder
		{
			get;set;
		}
		/// <summary>
		/// bit columns are held as bool, so Isrequired and Ismulti read false until they are set.
		/// </summary>
		[Description("bit")]
		public bool Isrequired
		{
			get;set;
		}
		[Description("bit")]
		public bool Ismulti
		{
			get;set;
		}
		/// <summary>
		/// Extension and Tablename allow 128 characters each, the same as Code and Description.
		/// </summary>
		[Description("nvarchar-128")]
		public string Extension
		{
			get;set;
		}
		[Description("nvarchar-128")]
		public string Tablename
		{
			get;set;
		}

	}

	#endregion
}
