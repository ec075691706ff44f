/*
 * Describes a short header row with key and Guid identifiers, a line number, audit stamps, a
 * series and sequence pair and a planning date. The SQL types sit in Description strings, and the
 * constructor simply passes the SqlCommand to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_POREZERVASYON : Structure.GenerateTables
    {

        public REEL_POREZERVASYON(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int pr_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid pr_guid { get; set; }
        [Description("int")]
        public int pr_satirno { get; set; }
        [Description("datetime")]
        public DateTime pr_createdate { get; set; }
        [Description("int")]
        public int pr_createuser { get; set; }
        [Description("datetime")]
        public DateTime pr_lastupdate { get; set; }
        [Description("int")]
        public int pr_lastupuser { get; set; }
        [Description("nvarchar-20")]
        public string pr_evrakseri { get; set; }
        [Description("int")]
        public int pr_evraksira { get; set; }
        /// <summary>
        /// The only date outside the audit stamps; being a non-nullable DateTime, it reads
        /// DateTime.MinValue when never assigned.
        /// </summary>
        [Description("datetime")]
        public DateTime pr_planlamatarihi { get; set; }


    }
}
