/*
 * Holds one row of ch_ prefixed columns, with each property's SQL type stated in its Description
 * attribute. The constructor only passes its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Kartlar
{
    public class REEL_CARI_HESAPLAR : GenerateTables
    {
        public REEL_CARI_HESAPLAR(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int ch_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ch_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ch_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ch_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ch_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ch_lastupuser { get; set; }
        /// <summary>
        /// ch_carikod and ch_tahsilat_carikod share the nvarchar-50 width. The 50 lives only in the
        /// attribute text, so the string properties accept longer values without complaint.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string ch_carikod { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ch_odemelistesinde_degerlendirme { get; set; }
        /// <summary>
        /// ch_disyazilim_id is a plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ch_disyazilim_id { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ch_tahsilat_carikod { get; set; }

        #endregion
    }
}
