/*
 * Row model holding several nvarchar-max strings, a string external-code field and a decimal hour
 * total. Each is tagged with its SQL column type, and the class is built around a SqlCommand that
 * GenerateTables receives.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OGRETMENLER : GenerateTables
	{
		public REEL_OGRETMENLER(SqlCommand km) : base(km) { }

		[Description("int*")]
		public int ogretmen_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogretmen_guid { get; set; }
		[Description("datetime")]
		public DateTime ogretmen_createdate { get; set; }
		[Description("int")]
		public int ogretmen_createuser { get; set; }
		[Description("datetime")]
		public DateTime ogretmen_lastupdate { get; set; }
		[Description("int")]
		public int ogretmen_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string ogretmen_akademikyil { get; set; }
		[Description("nvarchar-max")]
		public string ogretmen_sube { get; set; }
		[Description("nvarchar-max")]
		public string ogretmen_adi { get; set; }
		[Description("nvarchar-max")]
		public string ogretmen_soyadi { get; set; }
		/// <summary>
		/// Held as a plain string, so no length, digit or checksum rule is applied here.
		/// </summary>
		[Description("nvarchar-max")]
		public string ogretmen_tcno { get; set; }

		[Description("nvarchar-max")]
		public string ogretmen_dis_kaynak_kodu { get; set; }

		/// <summary>
		/// Typed decimal, so an unset instance reads 0. REEL_ORTAK_YILLIK_PLAN_OZET keeps its
		/// oplano_yillik_ders_saati as an int.
		/// </summary>
		[Description("float")]
		public decimal ogretmen_yillik_ders_saati { get; set; }
	}
}
