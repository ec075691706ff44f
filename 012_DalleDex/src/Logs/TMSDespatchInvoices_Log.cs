/*
 * Declares a log row of despatch invoices as Description-typed properties, passing the SqlCommand
 * and create flag to GenerateTables.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSDespatchInvoices_Log : GenerateTables
	{
		public TMSDespatchInvoices_Log(SqlCommand km, bool create) : base(km, create) { }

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
		public int CurrentAccountId { get; set; }
		/// <summary>
		/// InvoiceType is a byte on tinyint, so it ranges from 0 to 255.
		/// </summary>
		[Description("tinyint")]
		public byte InvoiceType { get; set; }
		[Description("date")]
		public DateTime DocumentDate { get; set; }
		/// <summary>
		/// Written nvarchar-MAX here in upper case, where another file writes nvarchar-max.
		/// </summary>
		[Description("nvarchar-MAX")]
		public string DocumentNo { get; set; }
		/// <summary>
		/// The three amounts and the rate are decimal properties with float type text. Nothing here
		/// computes VatPrice or NetPrice from TotalPrice and VatRate.
		/// </summary>
		[Description("float")]
		public decimal TotalPrice { get; set; }
		[Description("float")]
		public decimal VatRate { get; set; }
		[Description("float")]
		public decimal VatPrice { get; set; }
		[Description("float")]
		public decimal NetPrice { get; set; }
	}
}
