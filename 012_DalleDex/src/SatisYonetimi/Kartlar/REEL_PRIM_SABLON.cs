/*
 * Holds one row of prim_sablon_ prefixed columns: audit fields, a code and a name, each typed in
 * C# and tagged with its SQL type. The constructor passes its SqlCommand to GenerateTables.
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
    public class REEL_PRIM_SABLON : GenerateTables
    {
        public REEL_PRIM_SABLON(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int prim_sablon_id { get; set; }
        /// <summary>
        /// REEL_PRIM_SABLON_DETAY has a property of this same name and type, and no code here keeps
        /// the two values equal.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid prim_sablon_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_sablon_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int prim_sablon_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime prim_sablon_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int prim_sablon_lastupuser { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string prim_sablon_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string prim_sablon_adi { get; set; }

        #endregion
    }
}
