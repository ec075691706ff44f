/*
 * Describes a header row with key and Guid identifiers, audit stamps, a series and sequence pair,
 * two dates, a belge number, an account code, a depot number and a bit flag. Each property names
 * its SQL type through a Description string. The class adds no behaviour of its own and hands its
 * SqlCommand to the GenerateTables base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_IRSALIYE_EVRAK : Structure.GenerateTables
    {

        public REEL_IRSALIYE_EVRAK(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int irs_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid irs_guid { get; set; }
        /// <summary>
        /// Unlike the other header classes here, this one has no satirno column; the audit stamps
        /// follow the Guid directly.
        /// </summary>
        [Description("datetime")]
        public DateTime irs_createdate { get; set; }
        [Description("int")]
        public int irs_createuser { get; set; }
        [Description("datetime")]
        public DateTime irs_lastupdate { get; set; }
        [Description("int")]
        public int irs_lastupuser { get; set; }
        [Description("nvarchar-20")]
        public string irs_evrakseri { get; set; }
        [Description("int")]
        public int irs_evraksira { get; set; }
        [Description("datetime")]
        public DateTime irs_evraktarihi { get; set; }
        [Description("nvarchar-50")]
        public string irs_belgeno { get; set; }
        [Description("datetime")]
        public DateTime irs_belgetarihi { get; set; }
        [Description("nvarchar-25")]
        public string irs_carikod { get; set; }
        [Description("int")]
        public int irs_depono { get; set; }
        /// <summary>
        /// A bit column held as bool, so a new instance reads false until the flag is set.
        /// </summary>
        [Description("bit")]
        public bool irs_fason { get; set; }


    }
}
