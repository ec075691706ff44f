/*
 * Describes a branch table with company id, code, name, Mersis number, country, city and county
 * ids, address, postal code, telephone, a default flag and GIB user name and password. Each
 * property is tagged with its SQL column type. ToEntityModel copies a filled instance into
 * Reel.Entities.Concrete.Branch, and the constructor forwards its SqlCommand and create flag to
 * GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class Branches
	public class Branches : GenerateTables
	{
		/// <summary>
		/// Uses only the argument, and null gives null. Otherwise every declared property is copied
		/// as it is to a new Branch, including GIBUserName and GIBPassword.
		/// </summary>
		public Reel.Entities.Concrete.Branch ToEntityModel(Branches entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.Branch(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				CompanyId = entity.CompanyId, 
				Code = entity.Code, 
				Name = entity.Name, 
				MersisNumber = entity.MersisNumber, 
				CountryId = entity.CountryId, 
				CityId = entity.CityId, 
				CountyId = entity.CountyId, 
				Address = entity.Address, 
				PostalCode = entity.PostalCode, 
				Telephone = entity.Telephone, 
				IsDefault = entity.IsDefault, 
				GIBUserName = entity.GIBUserName, 
				GIBPassword = entity.GIBPassword
				};
			}

		}

		/// <summary>
		/// create defaults to false, so the one-argument form can be used.
		/// </summary>
		public Branches(SqlCommand km, bool create = false) : base (km, create)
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
		/// CompanyId is int here, unlike the 50-character text CompanyId in ApplicationSessions.
		/// </summary>
		[Description("int")]
		public int CompanyId
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string Code
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string Name
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string MersisNumber
		{
			get;set;
		}
		[Description("int")]
		public int CountryId
		{
			get;set;
		}
		[Description("int")]
		public int CityId
		{
			get;set;
		}
		[Description("int")]
		public int CountyId
		{
			get;set;
		}
		/// <summary>
		/// Address here is a single text column of up to 250 characters, not a link to an Addresses
		/// row.
		/// </summary>
		[Description("nvarchar-250")]
		public string Address
		{
			get;set;
		}
		[Description("nvarchar-10")]
		public string PostalCode
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string Telephone
		{
			get;set;
		}
		/// <summary>
		/// IsDefault is a plain bool, and nothing here limits it to one branch per company.
		/// </summary>
		[Description("bit")]
		public bool IsDefault
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string GIBUserName
		{
			get;set;
		}
		[Description("nvarchar-50")]
		public string GIBPassword
		{
			get;set;
		}

	}

	#endregion
}
