/*
 * Typed column list for one table row: a Guid link, page bounds, counts and a bit flag, each with
 * its SQL type in a Description attribute. The constructor forwards the SqlCommand to
 * GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_KAYNAK_DAGITIM_OZET : GenerateTables
	{
		public REEL_KAYNAK_DAGITIM_OZET(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_ozet_guid { get; set; }
		[Description("int*")]
		public int kaynak_dagitim_ozet_id { get; set; }
		[Description("datetime")]
		public DateTime kaynak_dagitim_ozet_createdate { get; set; }
		[Description("int")]
		public int kaynak_dagitim_ozet_createuser { get; set; }
		[Description("datetime")]
		public DateTime kaynak_dagitim_ozet_lastupdate { get; set; }
		[Description("int")]
		public int kaynak_dagitim_ozet_lastupuser { get; set; }
		/// <summary>
		/// This name, like kaynak_dagitim_odevlendirildi, does not start with the
		/// kaynak_dagitim_ozet_ prefix that the other properties of this class share.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_guid { get; set; }
		[Description("int")]
		public int kaynak_dagitim_ozet_toplam_soru_sayisi { get; set; }
		/// <summary>
		/// Start and end page are separate ints, and nothing here checks that the start is not past
		/// the end.
		/// </summary>
		[Description("int")]
		public int kaynak_dagitim_ozet_sayfa_baslangici { get; set; }
		[Description("int")]
		public int kaynak_dagitim_ozet_sayfa_bitisi { get; set; }
		/// <summary>
		/// These two are tagged nvarchar-100 but typed string, so the limit of 100 lives only in
		/// the attribute text; the property itself accepts any length or null.
		/// </summary>
		[Description("nvarchar-100")]
		public string kaynak_dagitim_ozet_test_sayisi { get; set; }
		[Description("nvarchar-100")]
		public string kaynak_dagitim_ozet_bolum_sayisi { get; set; }
		[Description("bit")]
		public bool kaynak_dagitim_odevlendirildi { get; set; }

	}
}
