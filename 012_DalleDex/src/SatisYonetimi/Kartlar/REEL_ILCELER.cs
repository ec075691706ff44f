/*
 * Holds one row of ilce_ prefixed columns as typed properties carrying SQL type strings. It is
 * built on GenerateTables through the SqlCommand passed to the constructor.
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
    public class REEL_ILCELER : GenerateTables
    {
        public REEL_ILCELER(SqlCommand km) : base(km) { }
		#region Properties

        /// <summary>
        /// The first id property of every other class in this set is marked "int*". This one is
        /// marked plain "int" with no asterisk, so any code that treats the asterisk specially will
        /// handle ilce_id as an ordinary column.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ilce_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ilce_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ilce_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ilce_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ilce_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ilce_lastupuser { get; set; }
        /// <summary>
        /// ilce_ilkodu is two characters wide, the same width as il_kodu in REEL_ILLER, and nothing
        /// here checks its length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-2")]
        public string ilce_ilkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string ilce_adi { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string ilce_semt { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string ilce_mahalle { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ilce_postakodu { get; set; }

        #endregion
    }
}
