/*
 * Describes one order line row as a set of properties, each tagged with a DescriptionAttribute
 * string that names a SQL type and, for text, a length such as nvarchar-255. The constructor
 * passes a SqlCommand and a create flag to the GenerateTables base class. ToEntityModel copies a
 * populated instance, field by field, into a Reel.Entities.Concrete.TMSOrderLine. The two other
 * ADO classes in this document follow the same pattern, each with its own columns.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
namespace DalleDex.ADO
{
	public class TMSOrderLines : DalleDex.Structure .GenerateTables
	{
		/// <summary>
		/// Reads only the argument, not the instance it is called on, so any TMSOrderLines object
		/// can convert another one. Each property is assigned by name with no conversion, so
		/// strings and nullable dates pass through unchanged, nulls included.
		/// </summary>
		public Reel.Entities.Concrete.TMSOrderLine ToEntityModel(TMSOrderLines entity)
		{
			// A null argument returns null instead of throwing, so callers must check the result
			// before using it.
			if (entity == null)
			{
				return null;
			}
			return new Reel.Entities.Concrete.TMSOrderLine
			{
				Id = entity.Id,
				CreatedBy = entity.CreatedBy,
				CreatedDate = entity.CreatedDate,
				LastModifiedBy = entity.LastModifiedBy,
				LastModifiedDate = entity.LastModifiedDate,
				DeletedBy = entity.DeletedBy,
				DeletedDate = entity.DeletedDate,
				IsActive = entity.IsActive,
				TMSOrderId = entity.TMSOrderId,
				PickupCurrentAccountId = entity.PickupCurrentAccountId,
				PickupAddressId = entity.PickupAddressId,
				PickupCityId = entity.PickupCityId,
				PickupCountyId = entity.PickupCountyId,
				ReceivingCurrentAccountId = entity.ReceivingCurrentAccountId,
				DeliveryCurrentAccountId = entity.DeliveryCurrentAccountId,
				DeliveryAddressId = entity.DeliveryAddressId,
				DeliveryCityId = entity.DeliveryCityId,
				DeliveryCountyId = entity.DeliveryCountyId,
				ReceivingOrderNumber = entity.ReceivingOrderNumber,
				WaybillNumbers = entity.WaybillNumbers,
				PolicyValue = entity.PolicyValue,
				Currency = entity.Currency,
				Description = entity.Description,
				OrderLineStatu = entity.OrderLineStatu,
				LoadingWeight = entity.LoadingWeight,
				LoadingVolume = entity.LoadingVolume,
				LoadingDesi = entity.LoadingDesi,
				StartingKM = entity.StartingKM,
				FinishKM = entity.FinishKM,
				RowNo = entity.RowNo,
				VehicleUnloadStartDate = entity.VehicleUnloadStartDate,
				VehicleUnloadEndDate = entity.VehicleUnloadEndDate,
				VehicleLoadStartDate = entity.VehicleLoadStartDate,
				VehicleLoadEndDate = entity.VehicleLoadEndDate,
				ArrivedDate = entity.ArrivedDate,
				ArrivedBy = entity.ArrivedBy,
				PickupAddressEntryTime = entity.PickupAddressEntryTime,
				DeliveryAddressEntryTime = entity.DeliveryAddressEntryTime};
		}
		/// <summary>
		/// Both arguments go unchanged to GenerateTables, and this class adds no setup of its own.
		/// </summary>
		public TMSOrderLines(System.Data.SqlClient.SqlCommand km, bool create) : base(km,create)
		{
		}
		/// <summary>
		/// Only Id has a trailing asterisk on its type string, which sets it apart from the plain
		/// int columns below.
		/// </summary>
		[DescriptionAttribute("int*")]
		public int  Id { get; set; }
		[DescriptionAttribute("int")]
		public int  CreatedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime  CreatedDate { get; set; }
		/// <summary>
		/// The modification, deletion and arrival fields are nullable, so a row never edited,
		/// deleted or marked arrived keeps them null. CreatedBy and CreatedDate are value types and
		/// so always hold a value, 0 or DateTime.MinValue if never set.
		/// </summary>
		[DescriptionAttribute("int")]
		public int? LastModifiedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? LastModifiedDate { get; set; }
		[DescriptionAttribute("int")]
		public int? DeletedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? DeletedDate { get; set; }
		[DescriptionAttribute("bit")]
		public bool  IsActive { get; set; }
		[DescriptionAttribute("int")]
		public int  TMSOrderId { get; set; }
		[DescriptionAttribute("int")]
		public int  PickupCurrentAccountId { get; set; }
		[DescriptionAttribute("int")]
		public int  PickupAddressId { get; set; }
		[DescriptionAttribute("int")]
		public int  PickupCityId { get; set; }
		[DescriptionAttribute("int")]
		public int  PickupCountyId { get; set; }
		[DescriptionAttribute("int")]
		public int  ReceivingCurrentAccountId { get; set; }
		[DescriptionAttribute("int")]
		public int  DeliveryCurrentAccountId { get; set; }
		[DescriptionAttribute("int")]
		public int  DeliveryAddressId { get; set; }
		[DescriptionAttribute("int")]
		public int  DeliveryCityId { get; set; }
		[DescriptionAttribute("int")]
		public int  DeliveryCountyId { get; set; }
		/// <summary>
		/// The number after the hyphen is the declared text size: 255 characters here and 500 for
		/// WaybillNumbers. Longer strings fit the property but not the declared column type.
		/// </summary>
		[DescriptionAttribute("nvarchar-255")]
		public string  ReceivingOrderNumber { get; set; }
		[DescriptionAttribute("nvarchar-500")]
		public string  WaybillNumbers { get; set; }
		/// <summary>
		/// Declared float but held as decimal; LoadingWeight, LoadingVolume and LoadingDesi use the
		/// same pairing.
		/// </summary>
		[DescriptionAttribute("float")]
		public decimal  PolicyValue { get; set; }
		/// <summary>
		/// tinyint matches the byte range of 0 to 255, so the Currency and OrderLineStatu codes
		/// cannot leave that range on this side.
		/// </summary>
		[DescriptionAttribute("tinyint")]
		public byte  Currency { get; set; }
		[DescriptionAttribute("nvarchar-255")]
		public string  Description { get; set; }
		[DescriptionAttribute("tinyint")]
		public byte  OrderLineStatu { get; set; }
		[DescriptionAttribute("float")]
		public decimal  LoadingWeight { get; set; }
		[DescriptionAttribute("float")]
		public decimal  LoadingVolume { get; set; }
		[DescriptionAttribute("float")]
		public decimal  LoadingDesi { get; set; }
		[DescriptionAttribute("int")]
		public int  StartingKM { get; set; }
		[DescriptionAttribute("int")]
		public int  FinishKM { get; set; }
		/// <summary>
		/// Declared smallint but held in an int, so values outside -32768 to 32767 fit the property
		/// but not the declared column type.
		/// </summary>
		[DescriptionAttribute("smallint")]
		public int  RowNo { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? VehicleUnloadStartDate { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? VehicleUnloadEndDate { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? VehicleLoadStartDate { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? VehicleLoadEndDate { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? ArrivedDate { get; set; }
		[DescriptionAttribute("int")]
		public int? ArrivedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? PickupAddressEntryTime { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? DeliveryAddressEntryTime { get; set; }
	}
}
