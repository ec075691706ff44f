/*
 * Holds one row of oyd_ prefixed columns: audit fields, four Guids besides oyd_guid, three decimal
 * values, two int numbers, an nvarchar-MAX text and a bool flag. It only stores values, and the
 * constructor passes its SqlCommand to GenerateTables. REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI reuses
 * several of the same property names.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_YUKLEME_DETAY : GenerateTables
    {
        public REEL_OSR_YUKLEME_DETAY(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int oyd_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyd_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oyd_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyd_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oyd_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyd_lastupuser { get; set; }
        /// <summary>
        /// oyd_yuklemeguid, oyd_osrdtyguid, oyd_proformaguid and oyd_siparisguid are stored as
        /// given, and none is checked against another row here.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyd_yuklemeguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyd_osrdtyguid { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string oyd_stokkodu { get; set; }
        /// <summary>
        /// oyd_miktar and oyd_teslim_miktar are separate decimals, and nothing here keeps one
        /// within the other.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal oyd_miktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oyd_teslim_miktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oyd_birimfiyat { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyd_depono { get; set; }
        [System.ComponentModel.Description("nvarchar-MAX")]
        public string oyd_faturano { get; set; }
        /// <summary>
        /// Nothing here assigns or renumbers oyd_satirno, so an unset one is 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oyd_satirno { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyd_proformaguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyd_siparisguid { get; set; }
        /// <summary>
        /// oyd_kapatfl defaults to false, so a new instance starts with the flag off.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool oyd_kapatfl { get; set; }

        #endregion
    }
}
