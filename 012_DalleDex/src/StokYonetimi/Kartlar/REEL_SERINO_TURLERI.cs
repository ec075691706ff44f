/*
 * Holds one row of category, brand, model and season text with a format string and an active flag,
 * built on GenerateTables. Each property's Description string names its SQL Server column type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_SERINO_TURLERI : GenerateTables
    {
        public REEL_SERINO_TURLERI(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int snt_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid snt_guid { get; set; }
        [Description("datetime")]
        public DateTime snt_createdate { get; set; }
        [Description("int")]
        public int snt_createuser { get; set; }
        [Description("datetime")]
        public DateTime snt_lastupdate { get; set; }
        [Description("int")]
        public int snt_lastupuser { get; set; }
        /// <summary>
        /// The four descriptive columns are all tagged nvarchar-25, half the nvarchar-50 width of
        /// snt_format.
        /// </summary>
        [Description("nvarchar-25")]
        public string snt_kategori { get; set; }
        [Description("nvarchar-25")]
        public string snt_marka { get; set; }
        [Description("nvarchar-25")]
        public string snt_model { get; set; }
        [Description("nvarchar-25")]
        public string snt_sezon { get; set; }
        [Description("nvarchar-50")]
        public string snt_format { get; set; }
        /// <summary>
        /// snt_isactive is a bool tagged bit, so it holds only true or false.
        /// </summary>
        [Description("bit")]
        public bool snt_isactive { get; set; }
    }

}
