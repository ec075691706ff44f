/*
 * Holds one row with two code strings, an int prim_carpan and six decimal rates in two groups of
 * three, dayanikli and taze. Like its siblings, it only stores values and hands its SqlCommand to
 * GenerateTables.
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
    public class REEL_PRIM_ORANLARI : GenerateTables
    {
        public REEL_PRIM_ORANLARI(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int prim_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid prim_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int prim_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int prim_lastupuser { get; set; }
        /// <summary>
        /// Both code strings are nvarchar-50 in the attribute only; the properties themselves
        /// accept null and any length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string prim_plasiyerkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string prim_carikodu { get; set; }
        /// <summary>
        /// prim_carpan is an int, so it holds only whole numbers, and it is 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int prim_carpan { get; set; }
        /// <summary>
        /// The dayanikli and taze groups each carry the same three rates, and nothing here links
        /// one group's values to the other's.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal prim_dayanikli_primorani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal prim_dayanikli_iadeorani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal prim_dayanikli_cezaorani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal prim_taze_primorani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal prim_taze_iadeorani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal prim_taze_cezaorani { get; set; }

        #endregion
    }
}
