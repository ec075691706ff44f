/*
 * Declares a column set whose payload after the shared six leading columns is one code text and
 * three ints. Construction only forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_MIZANFOYU : GenerateTables
    {
        public REEL_FINANS_MIZANFOYU(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int mizan_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid mizan_guid { get; set; }

        [Description("datetime")]
        public DateTime mizan_createdate { get; set; }

        [Description("int")]
        public int mizan_createuser { get; set; }

        [Description("datetime")]
        public DateTime mizan_lastupdate { get; set; }

        [Description("int")]
        public int mizan_lastupuser { get; set; }

        /// <summary>
        /// Tagged nvarchar-100, matching the carikod columns of the other Evraklar classes.
        /// </summary>
        [Description("nvarchar-100")]
        public string mizan_carikod { get; set; }

        /// <summary>
        /// All three ints default to 0 when unset, and no member of the class limits their ranges.
        /// </summary>
        [Description("int")]
        public int mizan_donemtipi { get; set; }

        [Description("int")]
        public int mizan_yil { get; set; }

        [Description("int")]
        public int mizan_ay { get; set; }
    }
}
