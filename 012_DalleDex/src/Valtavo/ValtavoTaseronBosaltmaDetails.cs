/*
 * Declares the detail row of an unloading record with SQL type text on each property, using the
 * single-argument GenerateTables constructor.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.Valtavo
{
	public class ValtavoTaseronBosaltmaDetails : GenerateTables
	{
		public ValtavoTaseronBosaltmaDetails(SqlCommand km) : base(km) { }

		/// <summary>
		/// Id alone has int* text.
		/// </summary>
		[Description("int*")]
		public int Id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid Guid { get; set; }
		/// <summary>
		/// ValtavoTaseronBosaltmaId is a plain non-nullable int, so an unset parent reads 0.
		/// </summary>
		[Description("int")]
		public int ValtavoTaseronBosaltmaId { get; set; }
		[Description("nvarchar-200")]
		public string ProjectCode { get; set; }
		[Description("nvarchar-200")]
		public string StockCode { get; set; }
		[Description("int")]
		public int PackageQuantity { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		/// <summary>
		/// Dates follow the same mix as the parent record: datetime for creation and modification,
		/// datetime2 for deletion.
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
