/*
 * Declares the unloading record as properties with SQL type text in Description attributes. Its
 * constructor uses the single-argument GenerateTables base, unlike the log classes that pass a
 * create flag. The audit columns sit at the end rather than after the key.
 */
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;
using System;

namespace DalleDex.Valtavo
{
	/// <summary>
	/// Subcontractor unloading records for pre-acceptance. Detail rows live in
	/// ValtavoTaseronBosaltmaDetails and point back through ValtavoTaseronBosaltmaId.
	/// </summary>
	public class ValtavoOnKabulTaseronBosaltmalari : GenerateTables
	{
		public ValtavoOnKabulTaseronBosaltmalari(SqlCommand km) : base(km) { }

		/// <summary>
		/// Id is the only column with int* text, and Guid is a property named after its own type.
		/// </summary>
		[Description("int*")]
		public int Id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid Guid { get; set; }
		[Description("nvarchar-200")]
		public string Subcontractor { get; set; }
		[Description("nvarchar-100")]
		public string WarehouseLocation { get; set; }
		/// <summary>
		/// LineIds is a single string column limited to 300 characters, not a collection.
		/// </summary>
		[Description("nvarchar-300")]
		public string LineIds { get; set; }
		[Description("int")]
		public int DocumentId { get; set; }
		/// <summary>
		/// DocumentGuid is text of up to 100 characters, not a Guid property like Guid above.
		/// </summary>
		[Description("nvarchar-100")]
		public string DocumentGuid { get; set; }
		[Description("datetime")]
		public DateTime WorkDate { get; set; }
		[Description("int")]
		public int VehicleCount { get; set; }
		[Description("nvarchar-50")]
		public string PackageType { get; set; }
		[Description("nvarchar-100")]
		public string ShippingCompanyCode { get; set; }
		[Description("nvarchar-50")]
		public string VehicleType { get; set; }
		[Description("nvarchar-50")]
		public string VehicleContainerNo { get; set; }
		[Description("int")]
		public int PackageQuantity { get; set; }
		[Description("nvarchar-50")]
		public string ReceivingWarehouse { get; set; }
		[Description("nvarchar-500")]
		public string Description { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		/// <summary>
		/// CreatedDate and LastModifiedDate use datetime text while DeletedDate uses datetime2. An
		/// unset non-nullable CreatedDate is DateTime.MinValue, below the datetime range.
		/// </summary>
		[Description("datetime")]
		public DateTime CreatedDate { get; set; }
		[Description("int")]
		public Nullable<int> LastModifiedBy { get; set; }
		[Description("datetime")]
		public Nullable<DateTime> LastModifiedDate { get; set; }
		[Description("int")]
		public Nullable<int> DeletedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> DeletedDate { get; set; }
		[Description("bit")]
		public bool IsActive { get; set; }
	}
}
