/*
 * Holds one row of oyd_ prefixed columns tied to a Guid in oyd_oykguid, with an nvarchar-50
 * oyd_stokkodu, two decimals and an int oyd_satirno. The constructor passes its SqlCommand to
 * GenerateTables.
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
    public class REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI : GenerateTables
    {
        public REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(SqlCommand km) : base(km) { }
		#region Properties

        /// <summary>
        /// The names from oyd_id to oyd_lastupuser, plus oyd_stokkodu, oyd_miktar,
        /// oyd_teslim_miktar and oyd_satirno, repeat those of REEL_OSR_YUKLEME_DETAY. Even so, the
        /// two are separate types that share no base beyond GenerateTables.
        /// </summary>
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
        /// oyd_oykguid is a plain Guid, and nothing here checks it against any oyk_guid.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyd_oykguid { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string oyd_stokkodu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oyd_miktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oyd_teslim_miktar { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyd_satirno { get; set; }

        #endregion
    }
}
