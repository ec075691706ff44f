/*
 * Row shape made of the audit block plus four Guid columns. Apart from the audit ints it holds no
 * text or numbers of its own, so each row only pairs anket_detay_anket_guid with the ogretmen,
 * brans and ders Guids.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    public class REEL_ANKET_DETAY_TANIMLARI:GenerateTables
    {
        public REEL_ANKET_DETAY_TANIMLARI(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int anket_detay_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_detay_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime anket_detay_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int anket_detay_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime anket_detay_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int anket_detay_lastupuser { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_detay_anket_guid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_detay_ogretmen_guid { get; set; }
        /// <summary>
        /// Shares the UNIQUEIDENTIFIER type with brans_guid in REEL_BRANS_TANIMLARI. An unassigned
        /// value is Guid.Empty.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_detay_brans_guid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_detay_ders_guid { get; set; }
    }
}
