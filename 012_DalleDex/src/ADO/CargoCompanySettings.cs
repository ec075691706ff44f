/*
 * Describes a cargo company settings table with two tinyint type codes and user name, password and
 * customer code text. Each property is tagged with its SQL column type. ToEntityModel copies a
 * filled instance into Reel.Entities.Concrete.CargoCompanySetting, and the constructor only
 * forwards to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class CargoCompanySettings
	public class CargoCompanySettings : GenerateTables
	{
		/// <summary>
		/// Reads the argument rather than this, and null returns null. Otherwise every declared
		/// property is copied unchanged to a new CargoCompanySetting.
		/// </summary>
		public Reel.Entities.Concrete.CargoCompanySetting ToEntityModel(CargoCompanySettings entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.CargoCompanySetting(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				CargoCompanyType = entity.CargoCompanyType, 
				CargoPaymentType = entity.CargoPaymentType, 
				CargoUserName = entity.CargoUserName, 
				CargoUserPassword = entity.CargoUserPassword, 
				CargoCustomerCode = entity.CargoCustomerCode
				};
			}

		}

		/// <summary>
		/// create must be passed because it has no default.
		/// </summary>
		public CargoCompanySettings(SqlCommand km, bool create) : base (km, create)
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
		/// CargoCompanyType and CargoPaymentType are tinyint columns held as byte, so each fits 0
		/// to 255. The values they stand for are not defined here.
		/// </summary>
		[Description("tinyint")]
		public byte CargoCompanyType
		{
			get;set;
		}
		[Description("tinyint")]
		public byte CargoPaymentType
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string CargoUserName
		{
			get;set;
		}
		/// <summary>
		/// The password is a plain nvarchar-255 column, and ToEntityModel copies it unchanged.
		/// </summary>
		[Description("nvarchar-255")]
		public string CargoUserPassword
		{
			get;set;
		}
		[Description("nvarchar-255")]
		public string CargoCustomerCode
		{
			get;set;
		}

	}

	#endregion
}
