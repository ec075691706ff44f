/*
 * Describes a detail row with key and Guid identifiers, the Guid in prdty_evrakguid, a line
 * number, audit stamps, a second Guid reference, a stock code, a ponumarasi string and two
 * quantities. Each property carries its SQL type as a Description string for GenerateTables, which
 * receives the SqlCommand from the constructor.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_POREZERVASYON_DETAY : Structure.GenerateTables
    {

        public REEL_POREZERVASYON_DETAY(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int prdty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid prdty_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid prdty_evrakguid { get; set; }
        [Description("int")]
        public int prdty_satirno { get; set; }
        [Description("datetime")]
        public DateTime prdty_createdate { get; set; }
        [Description("int")]
        public int prdty_createuser { get; set; }
        [Description("datetime")]
        public DateTime prdty_lastupdate { get; set; }
        [Description("int")]
        public int prdty_lastupuser { get; set; }
        /// <summary>
        /// prdty_sipguid and prdty_evrakguid are separate Guid references, each Guid.Empty until
        /// assigned.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid prdty_sipguid { get; set; }
        [Description("nvarchar-25")]
        public string prdty_stokkodu { get; set; }
        [Description("nvarchar-25")]
        public string prdty_ponumarasi { get; set; }
        /// <summary>
        /// No code in the class ties the two quantities together, so any relation between planned
        /// and remaining amounts is left to whoever sets them.
        /// </summary>
        [Description("float")]
        public decimal prdty_planlananmiktar { get; set; }
        [Description("float")]
        public decimal prdty_kalanmiktar { get; set; }


    }
}
