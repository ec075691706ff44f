/*
 * Declares a log row of payment lines as properties with SQL type text in Description attributes,
 * built through the two-argument GenerateTables constructor.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class REEL_OSR_ODEME_SARTLARI_LOG : GenerateTables
	{
		public REEL_OSR_ODEME_SARTLARI_LOG(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Id alone carries the int$ text.
		/// </summary>
		[Description("int$")]
		public int Id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid OsrOdemeSartGuid { get; set; }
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
		/// <summary>
		/// This is a second Guid column beside OsrOdemeSartGuid; nothing here ties the two
		/// together.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid OsrGuid { get; set; }
		/// <summary>
		/// OdemeTarihi is a non-nullable DateTime on datetime type text, so an unset value is
		/// DateTime.MinValue, earlier than SQL datetime allows. Vade below is nullable instead.
		/// </summary>
		[Description("datetime")]
		public DateTime OdemeTarihi { get; set; }
		[Description("int")]
		public int OdemeTipi { get; set; }
		[Description("int")]
		public int OdemeCinsi { get; set; }
		/// <summary>
		/// Tutar is decimal in C# but float in its type text.
		/// </summary>
		[Description("float")]
		public decimal Tutar { get; set; }
		[Description("int")]
		public int DovizNo { get; set; }
		[Description("nvarchar-1000")]
		public string Aciklama { get; set; }
		[Description("int")]
		public int SatirNo { get; set; }
		[Description("datetime")]
		public Nullable<DateTime> Vade { get; set; }
	}
}
