/*
 * Describes an application session table. Each property carries a SQL column type in its
 * Description attribute, and ToEntityModel turns a filled instance into
 * Reel.Entities.Concrete.ApplicationSession. The constructor only forwards its SqlCommand and
 * create flag to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class ApplicationSessions
	public class ApplicationSessions : GenerateTables
	{
		/// <summary>
		/// Works on the argument rather than this, and a null argument gives null. Otherwise a new
		/// ApplicationSession receives Id, the audit fields, IsActive, SessionId, CompanyId,
		/// ApplicationName, ApplicationVersion, DomainName and IPAddress.
		/// </summary>
		public Reel.Entities.Concrete.ApplicationSession ToEntityModel(ApplicationSessions entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.ApplicationSession(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				SessionId = entity.SessionId, 
				CompanyId = entity.CompanyId, 
				ApplicationName = entity.ApplicationName, 
				ApplicationVersion = entity.ApplicationVersion, 
				DomainName = entity.DomainName, 
				IPAddress = entity.IPAddress
				};
			}

		}

		/// <summary>
		/// Unlike Addresses, create has no default here, so every caller must pass it.
		/// </summary>
		public ApplicationSessions(SqlCommand km, bool create) : base (km, create)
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
		/// A uniqueidentifier column is held as a Guid.
		/// </summary>
		[Description("uniqueidentifier")]
		public Guid SessionId
		{
			get;set;
		}
		/// <summary>
		/// CompanyId here is text of up to 50 characters, while Branches holds its CompanyId as
		/// int.
		/// </summary>
		[Description("nvarchar-50")]
		public string CompanyId
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string ApplicationName
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string ApplicationVersion
		{
			get;set;
		}
		[Description("nvarchar-500")]
		public string DomainName
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string WindowsUserName
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string IPAddress
		{
			get;set;
		}

	}

	#endregion
}
