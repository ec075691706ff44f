/*
 * Describes a detail row with key and Guid identifiers, the Guid in dty_evrakguid, a line number,
 * audit stamps, a stock code, a quantity, a job-order string and two further Guid references. Each
 * property's SQL type travels in its Description attribute, and the constructor gives the
 * SqlCommand to the GenerateTables base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_IRSALIYE_DETAY : Structure.GenerateTables
    {

        public REEL_IRSALIYE_DETAY(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int dty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_evrakguid { get; set; }
        [Description("int")]
        public int dty_satirno { get; set; }
        [Description("datetime")]
        public DateTime dty_createdate { get; set; }
        [Description("int")]
        public int dty_createuser { get; set; }
        [Description("datetime")]
        public DateTime dty_lastupdate { get; set; }
        [Description("int")]
        public int dty_lastupuser { get; set; }
        [Description("nvarchar-25")]
        public string dty_stokkodu { get; set; }
        [Description("float")]
        public decimal dty_miktar { get; set; }
        [Description("nvarchar-50")]
        public string dty_isemri { get; set; }
        /// <summary>
        /// dty_sthguid and dty_relatedid are plain Guid, not Guid?, so a reference left unset is
        /// Guid.Empty instead of null.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_sthguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dty_relatedid { get; set; }


    }
}
