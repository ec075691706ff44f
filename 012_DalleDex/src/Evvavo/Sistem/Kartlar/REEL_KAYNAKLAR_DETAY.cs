/*
 * Holds one row of Guid link columns plus the shared create and update fields, each tagged with
 * its SQL type. GenerateTables receives the SqlCommand at construction.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_KAYNAKLAR_DETAY : GenerateTables
	{
		public REEL_KAYNAKLAR_DETAY(SqlCommand km) : base(km) { }

		/// <summary>
		/// Here the Guid is declared before the "int*" id, the reverse of several sibling classes;
		/// the two are plain auto-properties with no link between them.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_guid { get; set; }
		[Description("int*")]
		public int kaynak_detay_id { get; set; }
		[Description("datetime")]
		public DateTime kaynak_detay_createdate { get; set; }
		[Description("int")]
		public int kaynak_detay_createuser { get; set; }
		[Description("datetime")]
		public DateTime kaynak_detay_lastupdate { get; set; }
		[Description("int")]
		public int kaynak_detay_lastupuser { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_brans_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_ders_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_okulduzey_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_sinifsube_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_sinif_guid { get; set; }
		/// <summary>
		/// Follows the ozet naming of REEL_KAYNAKLAR_OZET's key. It is a bare Guid here, and
		/// nothing in this class ties the two together.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid kaynak_detay_ozet_guid { get; set; }


	}
}
