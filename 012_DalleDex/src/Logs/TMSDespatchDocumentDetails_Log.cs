/*
 * Declares a log row of despatch document lines with SQL type text on each property. The
 * constructor defaults create to false, so new TMSDespatchDocumentDetails_Log(km) compiles.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSDespatchDocumentDetails_Log : GenerateTables
	{
		public TMSDespatchDocumentDetails_Log(SqlCommand km, bool create = false) : base(km, create) { }

		/// <summary>
		/// Id here has plain int text with no suffix marker.
		/// </summary>
		[Description("int")]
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
		public int TMSDespatchDocumentId { get; set; }
		[Description("int")]
		public int TMSOrderLineWaybillNumberId { get; set; }
		/// <summary>
		/// TransactionDate is non-nullable, so it always holds a value: DateTime.MinValue if never
		/// set.
		/// </summary>
		[Description("datetime2")]
		public DateTime TransactionDate { get; set; }
		[Description("nvarchar-50")]
		public string DocumentType { get; set; }
		[Description("nvarchar-50")]
		public string DocumentReferenceNumber { get; set; }
		[Description("nvarchar-150")]
		public string DetailDescription { get; set; }
		/// <summary>
		/// RowNo is tinyint on a byte, so a line number above 255 cannot be held.
		/// </summary>
		[Description("tinyint")]
		public byte RowNo { get; set; }
	}
}
