/*
 * Declares a log row of vehicle requests as Description-typed properties. The constructor forwards
 * the SqlCommand and a required create flag to GenerateTables.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSVehicleRequests_Log : GenerateTables
	{
		public TMSVehicleRequests_Log(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Id alone carries int$ text.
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
		/// <summary>
		/// VehicleTypeId, TMSVehicleReservationId and TMSDespatchId are non-nullable ints, so an
		/// absent link reads 0.
		/// </summary>
		[Description("int")]
		public int VehicleTypeId { get; set; }
		[Description("int")]
		public int TMSVehicleReservationId { get; set; }
		[Description("int")]
		public int TMSDespatchId { get; set; }
		/// <summary>
		/// Both status and priority are byte values on tinyint, limited to 0 to 255.
		/// </summary>
		[Description("tinyint")]
		public byte VehicleRequestStatu { get; set; }
		[Description("nvarchar-25")]
		public string DocumentSerial { get; set; }
		[Description("int")]
		public int DocumentNumber { get; set; }
		[Description("nvarchar-50")]
		public string DocumentNo { get; set; }
		[Description("tinyint")]
		public byte Priority { get; set; }
	}
}
