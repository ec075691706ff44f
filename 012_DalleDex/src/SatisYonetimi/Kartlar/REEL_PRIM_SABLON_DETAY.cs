/*
 * Holds one row of prim_sablondetay_ prefixed columns. It also carries prim_sablon_guid, the same
 * property name REEL_PRIM_SABLON uses for its own guid. The class stores values only, and its
 * constructor hands the SqlCommand to GenerateTables.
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
    public class REEL_PRIM_SABLON_DETAY : GenerateTables
    {
        public REEL_PRIM_SABLON_DETAY(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int prim_sablondetay_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid prim_sablondetay_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_sablondetay_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int prim_sablondetay_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_sablondetay_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int prim_sablondetay_lastupuser { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid prim_sablon_guid { get; set; }
        /// <summary>
        /// prim_sablondetay_cins is an int code, and no enum or check in the class limits which
        /// values it may hold.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int prim_sablondetay_cins { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string prim_sablondetay_kodu { get; set; }
        /// <summary>
        /// prim_sablondetay_baslangic and prim_sablondetay_bitis are both non-nullable, so each
        /// holds DateTime.MinValue until set. Nothing here orders them.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_sablondetay_baslangic { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_sablondetay_bitis { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal prim_sablondetay_orani { get; set; }
        /// <summary>
        /// prim_sablondetay_pasif defaults to false, so a new instance starts with the flag off.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool prim_sablondetay_pasif { get; set; }

        #endregion
    }
}
