/*
 * Declares a log row of despatches as properties with SQL type text in Description attributes,
 * created through the two-argument GenerateTables constructor. The row holds request, account,
 * vehicle, driver and trailer ids, document numbering in three forms, kilometre readings and a
 * series of dated stages.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSDespatches_Log : GenerateTables
	{
		public TMSDespatches_Log(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Id is the only column with int$ text.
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
		public int CurrentAccountId { get; set; }
		[Description("int")]
		public int VehicleId { get; set; }
		[Description("int")]
		public int VehicleWorkingTypeId { get; set; }
		[Description("int")]
		public int DriverId { get; set; }
		[Description("int")]
		public int TrailerId { get; set; }
		[Description("date")]
		public DateTime DespatchDate { get; set; }
		/// <summary>
		/// DocumentSerial, DocumentNumber and DocumentNo are stored separately; nothing here
		/// derives one from the others.
		/// </summary>
		[Description("nvarchar-25")]
		public string DocumentSerial { get; set; }
		[Description("int")]
		public int DocumentNumber { get; set; }
		[Description("nvarchar-50")]
		public string DocumentNo { get; set; }
		[Description("tinyint")]
		public byte DespatchStatu { get; set; }
		/// <summary>
		/// All kilometre columns are int, so they hold whole numbers only.
		/// </summary>
		[Description("int")]
		public int StartingKM { get; set; }
		[Description("int")]
		public int FinishKM { get; set; }
		[Description("int")]
		public int InterruptingKM { get; set; }
		[Description("int")]
		public int FreeTimeKM { get; set; }
		[Description("int")]
		public int FreeTimeStartingKM { get; set; }
		[Description("int")]
		public int FreeTimeFinishKM { get; set; }
		[Description("int")]
		public int FreeTimeInterruptingKM { get; set; }
		/// <summary>
		/// PrintNumber is a byte, so it caps at 255.
		/// </summary>
		[Description("tinyint")]
		public byte PrintNumber { get; set; }
		[Description("int")]
		public int PrintedBy { get; set; }
		/// <summary>
		/// PrindtedDate and DocumentCheckedDate are the only nullable dates after the audit block.
		/// DespatchDate, the stage dates and AppointedDate are non-nullable and read
		/// DateTime.MinValue when unset.
		/// </summary>
		[Description("datetime2")]
		public Nullable<DateTime> PrindtedDate { get; set; }
		[Description("datetime2")]
		public DateTime ProcessedDate { get; set; }
		[Description("datetime2")]
		public DateTime IntransitDate { get; set; }
		[Description("datetime2")]
		public DateTime ArrivedDate { get; set; }
		[Description("datetime2")]
		public DateTime CompletedDate { get; set; }
		[Description("bit")]
		public bool IsDocumentCheck { get; set; }
		[Description("int")]
		public int DocumentCheckedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> DocumentCheckedDate { get; set; }
		/// <summary>
		/// AppointBy and AppointedBy are two separate int columns.
		/// </summary>
		[Description("int")]
		public int AppointBy { get; set; }
		[Description("int")]
		public int AppointedBy { get; set; }
		[Description("datetime2")]
		public DateTime AppointedDate { get; set; }
	}
}
