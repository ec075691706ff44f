/*
 * Declares a column set of four texts, all tagged nvarchar-max, and two float values oy_hisse and
 * oy_pay after the shared six leading columns. Construction forwards the SqlCommand to
 * GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_ORTAKLIK_YAPISI : GenerateTables
    {
        public REEL_FINANS_ORTAKLIK_YAPISI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int oy_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid oy_guid { get; set; }

        [Description("datetime")]
        public DateTime oy_createdate { get; set; }

        [Description("int")]
        public int oy_createuser { get; set; }

        [Description("datetime")]
        public DateTime oy_lastupdate { get; set; }

        [Description("int")]
        public int oy_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string oy_carikod { get; set; }

        [Description("nvarchar-max")]
        public string oy_adsoyad { get; set; }

        /// <summary>
        /// oy_tcno is stored as text, so leading zeros are kept; no length or digit check is
        /// applied here.
        /// </summary>
        [Description("nvarchar-max")]
        public string oy_tcno { get; set; }

        [Description("nvarchar-max")]
        public string oy_yetkisi { get; set; }

        /// <summary>
        /// The class does not relate oy_hisse to oy_pay or check any total across rows.
        /// </summary>
        [Description("float")]
        public float oy_hisse { get; set; }

        [Description("float")]
        public float oy_pay { get; set; }
    }
}
