/*
 * Holds one sn_serino row for a stock code, built on GenerateTables. It carries a model year, a
 * format string and a sequence number, each with a Description string naming a SQL Server column
 * type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_SERINO_TANIMLARI : GenerateTables
    {
        public REEL_SERINO_TANIMLARI(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int sn_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sn_guid { get; set; }
        [Description("datetime")]
        public DateTime sn_createdate { get; set; }
        [Description("int")]
        public int sn_createuser { get; set; }
        [Description("datetime")]
        public DateTime sn_lastupdate { get; set; }
        [Description("int")]
        public int sn_lastupuser { get; set; }
        /// <summary>
        /// sn_serino and sn_stokkodu are both tagged nvarchar-50.
        /// </summary>
        [Description("nvarchar-50")]
        public string sn_serino { get; set; }
        [Description("nvarchar-50")]
        public string sn_stokkodu { get; set; }
        /// <summary>
        /// sn_modelyili and sn_sirano are plain ints and cannot be null.
        /// </summary>
        [Description("int")]
        public int sn_modelyili { get; set; }
        /// <summary>
        /// sn_serinoformati has the same nvarchar-50 width as snt_format in REEL_SERINO_TURLERI.
        /// </summary>
        [Description("nvarchar-50")]
        public string sn_serinoformati { get; set; }
        [Description("int")]
        public int sn_sirano { get; set; }
    }

}
