/*
 * Row shape pairing an int score with an unbounded text description under one anket Guid, plus the
 * audit block. The constructor only forwards the SqlCommand to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    public class REEL_ANKET_PUAN_KARSILIKLARI:GenerateTables
    {
        public REEL_ANKET_PUAN_KARSILIKLARI(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int anket_puan_karsiliklari_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_puan_karsiliklari_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime anket_puan_karsiliklari_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int sube_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime anket_puan_karsiliklari_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int anket_puan_karsiliklari_lastupuser { get; set; }
        /// <summary>
        /// A plain int with no range check, so any value from int.MinValue to int.MaxValue is
        /// accepted, and 0 cannot be told apart from unset.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int anket_puan_karsiliklari_puan { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string anket_puan_karsiliklari_aciklama { get; set; }
        /// <summary>
        /// Same Guid type as anket_detay_anket_guid in REEL_ANKET_DETAY_TANIMLARI.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid anket_puan_anket_guid { get; set; }
    }
}
