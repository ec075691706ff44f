/*
 * Describes a table that pairs Menuno with AttachmentSettingId, and each property carries its SQL
 * column type in a Description attribute. ToEntityModel copies a filled instance into
 * Reel.Entities.Concrete.AttachmentMenuSetting. The constructor only forwards to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class AttachmentMenuSettings
	public class AttachmentMenuSettings : GenerateTables
	{
		/// <summary>
		/// Uses only the argument, and null returns null. Otherwise a new AttachmentMenuSetting
		/// receives the eight shared audit and state fields plus Menuno and AttachmentSettingId.
		/// </summary>
		public Reel.Entities.Concrete.AttachmentMenuSetting ToEntityModel(AttachmentMenuSettings entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.AttachmentMenuSetting(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				Menuno = entity.Menuno, 
				AttachmentSettingId = entity.AttachmentSettingId
				};
			}

		}

		/// <summary>
		/// create must be passed explicitly because it has no default.
		/// </summary>
		public AttachmentMenuSettings(SqlCommand km, bool create) : base (km, create)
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
		public int Menuno
		{
			get;set;
		}
		/// <summary>
		/// Stored as a plain int Id value, not as an AttachmentSettings object.
		/// </summary>
		[Description("int")]
		public int AttachmentSettingId
		{
			get;set;
		}

	}

	#endregion
}
