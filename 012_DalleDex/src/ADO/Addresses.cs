/*
 * Describes an address table as a class. Each public property carries a SQL column type in its
 * Description attribute, and ToEntityModel copies a filled instance into
 * Reel.Entities.Concrete.Address. The constructor hands its SqlCommand and create flag straight to
 * GenerateTables and adds no logic of its own.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class Addresses
	public class Addresses : GenerateTables
	{
		/// <summary>
		/// Reads only the argument and never this instance, so any Addresses object can convert
		/// another one. A null argument gives null. Any other argument produces a new Address with
		/// all seventeen declared properties copied one to one.
		/// </summary>
		public Reel.Entities.Concrete.Address ToEntityModel(Addresses entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.Address(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				CityId = entity.CityId, 
				CountyId = entity.CountyId, 
				Description = entity.Description, 
				District = entity.District, 
				Neighbourhood = entity.Neighbourhood, 
				Street = entity.Street, 
				ExteriorDoorNumber = entity.ExteriorDoorNumber, 
				InteriorDoorNumber = entity.InteriorDoorNumber, 
				PostCode = entity.PostCode
				};
			}

		}

		/// <summary>
		/// create defaults to false, so new Addresses(cmd) behaves the same as new Addresses(cmd,
		/// false).
		/// </summary>
		public Addresses(SqlCommand km, bool create = false) : base (km, create)
		{
		}
		/// <summary>
		/// Only Id has a trailing asterisk in its type text, which sets it apart from the other
		/// columns.
		/// </summary>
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
		/// <summary>
		/// The type text is plain int for both int and int? properties, so nullability shows only
		/// in the C# type.
		/// </summary>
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
		/// The number after the dash is the nvarchar length, here 1000, against 128 or 10 for the
		/// other text columns.
		/// </summary>
		[Description("nvarchar-1000")]
		public string Description
		{
			get;set;
		}
		[Description("nvarchar-128")]
		public string District
		{
			get;set;
		}
		[Description("nvarchar-128")]
		public string Neighbourhood
		{
			get;set;
		}
		[Description("nvarchar-128")]
		public string Street
		{
			get;set;
		}
		[Description("nvarchar-10")]
		public string ExteriorDoorNumber
		{
			get;set;
		}
		[Description("nvarchar-10")]
		public string InteriorDoorNumber
		{
			get;set;
		}
		[Description("nvarchar-10")]
		public string PostCode
		{
			get;set;
		}

	}

	#endregion
}
