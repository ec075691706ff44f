/*
 * Property bag for one table row, with SQL types in Description attributes and the SqlCommand
 * forwarded to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OGRENCI_DEGERLENDIRME_SORULARI : GenerateTables
	{
		public REEL_OGRENCI_DEGERLENDIRME_SORULARI(SqlCommand km) : base(km) { }

		[Description("int*")]
		public int soru_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid soru_guid { get; set; }
		[Description("datetime")]
		public DateTime soru_createdate { get; set; }
		[Description("int")]
		public int soru_createuser { get; set; }
		[Description("datetime")]
		public DateTime soru_lastupdate { get; set; }
		[Description("int")]
		public int soru_lastupuser { get; set; }
		/// <summary>
		/// Typed Guid and tagged UNIQUEIDENTIFIER, the same type as the soru_tip_guid key of
		/// REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid soru_tip { get; set; }
		[Description("int")]
		public int soru_sirano { get; set; }
		[Description("nvarchar-max")]
		public string soru_adi { get; set; }
		/// <summary>
		/// A bare Guid named like REEL_ANKET_TANIMLARI's anket_guid; no lookup happens here.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid soru_anket_guid { get; set; }
	}
}
