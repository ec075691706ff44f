/*
 * Describes a table row as typed, Description-tagged properties: a name, two int totals, two
 * string codes and four Guid links, alongside the create and update pairs common to these classes.
 * Construction only forwards the SqlCommand to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_KAYNAKLAR_OZET : GenerateTables
	{
		public REEL_KAYNAKLAR_OZET(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_ozet_guid { get; set; }
		[Description("int*")]
		public int kaynak_ozet_id { get; set; }
		[Description("datetime")]
		public DateTime kaynak_ozet_createdate { get; set; }
		[Description("int")]
		public int kaynak_ozet_createuser { get; set; }
		[Description("datetime")]
		public DateTime kaynak_ozet_lastupdate { get; set; }
		[Description("int")]
		public int kaynak_ozet_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string kaynak_ozet_adi { get; set; }
		/// <summary>
		/// Both totals are plain ints with no range check, and an unset instance reports 0. Nothing
		/// in this class recomputes them from REEL_KAYNAKLAR_DETAY rows.
		/// </summary>
		[Description("int")]
		public int kaynak_ozet_toplam_test_sayisi { get; set; }
		[Description("int")]
		public int kaynak_ozet_toplam_etkinlik_sayisi { get; set; }
		/// <summary>
		/// These codes are stored as nvarchar-max strings, not as Guids, so they are compared and
		/// stored as text.
		/// </summary>
		[Description("nvarchar-max")]
		public string kaynak_ozet_akademikyilkodu { get; set; }
		[Description("nvarchar-max")]
		public string kaynak_ozet_subekodu { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_ozet_brans_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_ozet_ders_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_ozet_okulduzey_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_ozet_sinif_guid { get; set; }
	}
}
