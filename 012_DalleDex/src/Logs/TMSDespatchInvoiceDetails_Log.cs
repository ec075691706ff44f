/*
 * Declares a log row linking a despatch invoice, a despatch and an income-expense id, each as an
 * int property with SQL type text. The constructor requires the create flag.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSDespatchInvoiceDetails_Log : GenerateTables
	{
		public TMSDespatchInvoiceDetails_Log(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Id has plain int text, with no suffix.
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
		/// <summary>
		/// The three link ids are non-nullable, so an unset link reads 0.
		/// </summary>
		[Description("int")]
		public int TMSDespatchInvoiceId { get; set; }
		[Description("int")]
		public int TMSDespatchId { get; set; }
		[Description("int")]
		public int TMSDespatchIncomeExpenseId { get; set; }
	}
}
