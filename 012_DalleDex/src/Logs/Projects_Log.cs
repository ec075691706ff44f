/*
 * Declares a project log row as Description-typed properties. The constructor passes the
 * SqlCommand and the required create flag to GenerateTables.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class Projects_Log : GenerateTables
	{
		public Projects_Log(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Only Id has the int$ type text; the other int columns are plain.
		/// </summary>
		[Description("int$")]
		public int Id { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		[Description("datetime2")]
		public DateTime CreatedDate { get; set; }
		/// <summary>
		/// Nullable&lt;&gt; properties use the same type text as non-nullable ones, so only the C#
		/// type shows which audit columns may be absent.
		/// </summary>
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
		[Description("int")]
		public int InvoiceCurrentAccountId { get; set; }
		[Description("int")]
		public int MainProjectId { get; set; }
		[Description("nvarchar-128")]
		public string Code { get; set; }
		[Description("nvarchar-128")]
		public string Name { get; set; }
		[Description("int")]
		public int Maturity { get; set; }
		[Description("nvarchar-512")]
		public string Description { get; set; }
		/// <summary>
		/// ErpProjectId is text of up to 50 characters, unlike the integer id columns above.
		/// </summary>
		[Description("nvarchar-50")]
		public string ErpProjectId { get; set; }
	}
}
