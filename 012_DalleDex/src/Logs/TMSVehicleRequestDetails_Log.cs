/*
 * Declares a log row linking a vehicle request to an order with a row number, each property
 * carrying SQL type text. The create flag is passed to GenerateTables.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSVehicleRequestDetails_Log : GenerateTables
	{
		public TMSVehicleRequestDetails_Log(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Id carries the int$ text.
		/// </summary>
		[Description("int$")]
		public int Id { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		[Description("datetime2")]
		public DateTime CreatedDate { get; set; }
		[Description("int")]
		public Nullable<int> LastModifiedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> LastModifiedDate { get; set; }
		[Description("int")]
		public Nullable<int> DeletedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> DeletedDate { get; set; }
		[Description("bit")]
		public bool IsActive { get; set; }
		[Description("int")]
		public int TMSVehicleRequestId { get; set; }
		[Description("int")]
		public int TMSOrderId { get; set; }
		/// <summary>
		/// RowNo is int here, unlike the tinyint RowNo in the despatch document details log.
		/// </summary>
		[Description("int")]
		public int RowNo { get; set; }
	}
}
