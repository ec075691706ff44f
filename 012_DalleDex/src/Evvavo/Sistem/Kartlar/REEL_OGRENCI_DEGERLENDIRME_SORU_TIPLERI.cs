/*
 * The id, the Guid, the create and update pairs and two nvarchar-max strings, all tagged with SQL
 * types; the SqlCommand is handed to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI : GenerateTables
	{
		public REEL_OGRENCI_DEGERLENDIRME_SORU_TIPLERI(SqlCommand km) : base(km) { }

		[Description("int*")]
		public int soru_tip_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid soru_tip_guid { get; set; }
		[Description("datetime")]
		public DateTime soru_tip_createdate { get; set; }
		[Description("int")]
		public int soru_tip_createuser { get; set; }
		[Description("datetime")]
		public DateTime soru_tip_lastupdate { get; set; }
		[Description("int")]
		public int soru_tip_lastupuser { get; set; }
		/// <summary>
		/// Both text properties accept null and any length in C#; nvarchar-max is only attribute
		/// text.
		/// </summary>
		[Description("nvarchar-max")]
		public string soru_tip_kodu { get; set; }
		[Description("nvarchar-max")]
		public string soru_tip_adi { get; set; }
	}
}
