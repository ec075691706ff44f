/*
 * Row shape of a table made mostly of Guid columns. Each is declared with a Description attribute
 * naming its SQL type, and the constructor hands its SqlCommand to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_KAYNAK_DAGITIM_DETAY : GenerateTables
	{
		public REEL_KAYNAK_DAGITIM_DETAY(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_detay_guid { get; set; }
		[Description("int*")]
		public int kaynak_dagitim_detay_id { get; set; }
		[Description("datetime")]
		public DateTime kaynak_dagitim_detay_createdate { get; set; }
		[Description("int")]
		public int kaynak_dagitim_detay_createuser { get; set; }
		[Description("datetime")]
		public DateTime kaynak_dagitim_detay_lastupdate { get; set; }
		[Description("int")]
		public int kaynak_dagitim_detay_lastupuser { get; set; }
		/// <summary>
		/// The four Guids for unite, konu, altkonu and kazanim are independent properties. The
		/// class neither requires any of them to be set nor checks that they agree with one
		/// another.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_detay_unite_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_detay_konu_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_detay_altkonu_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_detay_kazanim_guid { get; set; }
		/// <summary>
		/// Follows the naming of REEL_KAYNAK_DAGITIM_OZET's kaynak_dagitim_ozet_guid but is held
		/// only as a plain value.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_dagitim_detay_ozet_guid { get; set; }
	}
}
