/*
 * Holds one row of il_ prefixed columns as typed properties, each carrying a SQL type string in
 * its Description attribute. GenerateTables receives the SqlCommand from the constructor.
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
    public class REEL_ILLER : GenerateTables
    {
        public REEL_ILLER(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int il_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid il_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime il_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int il_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime il_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int il_lastupuser { get; set; }
        /// <summary>
        /// il_kodu is declared nvarchar-2, but a C# string has no length limit. A longer value is
        /// only stopped, if at all, where it meets the database.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-2")]
        public string il_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string il_adi { get; set; }

        #endregion
    }
}
