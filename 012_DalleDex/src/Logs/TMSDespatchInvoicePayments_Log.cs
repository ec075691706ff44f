/*
 * Declares a log row of invoice payments with SQL type text on each property, built through the
 * two-argument GenerateTables constructor.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSDespatchInvoicePayments_Log : GenerateTables
	{
		public TMSDespatchInvoicePayments_Log(SqlCommand km, bool create) : base(km, create) { }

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
		public int TMSDespatchInvoiceId { get; set; }
		/// <summary>
		/// PaymentDate uses date text, so only the day part of the DateTime has a column.
		/// </summary>
		[Description("date")]
		public DateTime PaymentDate { get; set; }
		/// <summary>
		/// PaymentAmount is decimal in C# but float in its type text.
		/// </summary>
		[Description("float")]
		public decimal PaymentAmount { get; set; }
		[Description("bit")]
		public bool Approved { get; set; }
	}
}
