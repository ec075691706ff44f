/*
 * Declares a column set for numbered rows that hold a second Guid, kreditaksit_krediguid, with a
 * date and nine decimal amount columns. The class only declares storage: none of its amounts is
 * computed from the others here, and construction only forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_KREDILER_TAKSITTABLOSU : GenerateTables
    {
        public REEL_FINANS_KREDILER_TAKSITTABLOSU(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int kreditaksit_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid kreditaksit_guid { get; set; }

        [Description("datetime")]
        public DateTime kreditaksit_createdate { get; set; }

        [Description("int")]
        public int kreditaksit_createuser { get; set; }

        [Description("datetime")]
        public DateTime kreditaksit_lastupdate { get; set; }

        [Description("int")]
        public int kreditaksit_lastupuser { get; set; }

        /// <summary>
        /// Guid is a value type, so this property is never null in C#; an unset row still carries
        /// Guid's default.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid kreditaksit_krediguid { get; set; }

        /// <summary>
        /// kreditaksit_taksitno is a plain int with no range or uniqueness check in this class; it
        /// starts at 0.
        /// </summary>
        [Description("int")]
        public int kreditaksit_taksitno { get; set; }

        [Description("datetime")]
        public DateTime kreditaksit_tarihi { get; set; }

        [Description("float")]
        public decimal kreditaksit_tutar { get; set; }

        [Description("float")]
        public decimal kreditaksit_faiz { get; set; }

        [Description("float")]
        public decimal kreditaksit_bsmv { get; set; }

        [Description("float")]
        public decimal kreditaksit_kkdf { get; set; }

        [Description("float")]
        public decimal kreditaksit_sigorta { get; set; }

        [Description("float")]
        public decimal kreditaksit_digergider { get; set; }

        [Description("float")]
        public decimal kreditaksit_odenen { get; set; }

        [Description("float")]
        public decimal kreditaksit_kalananapara { get; set; }

        [Description("float")]
        public decimal kreditaksit_kalananabakiye { get; set; }
    }
}
