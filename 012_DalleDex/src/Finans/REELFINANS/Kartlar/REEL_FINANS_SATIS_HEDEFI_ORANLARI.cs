/*
 * Declares a column set with the same shape as REEL_FINANS_ENFLASYON_ORANLARI under the sho_
 * prefix: a year int, twelve numbered float columns sho_1 to sho_12, a bool sho_tekoran and a
 * float sho_teklioran. Construction only forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_SATIS_HEDEFI_ORANLARI : GenerateTables
    {
        public REEL_FINANS_SATIS_HEDEFI_ORANLARI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int sho_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sho_guid { get; set; }

        [Description("datetime")]
        public DateTime sho_createdate { get; set; }

        [Description("int")]
        public int sho_createuser { get; set; }

        [Description("datetime")]
        public DateTime sho_lastupdate { get; set; }

        [Description("int")]
        public int sho_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string sho_carikod { get; set; }

        /// <summary>
        /// sho_yil is a plain int defaulting to 0; the class holds no key combining it with
        /// sho_carikod.
        /// </summary>
        [Description("int")]
        public int sho_yil { get; set; }

        /// <summary>
        /// float here is the 32-bit C# type, matching its tag.
        /// </summary>
        [Description("float")]
        public float sho_1 { get; set; }

        [Description("float")]
        public float sho_2 { get; set; }

        [Description("float")]
        public float sho_3 { get; set; }

        [Description("float")]
        public float sho_4 { get; set; }

        [Description("float")]
        public float sho_5 { get; set; }

        [Description("float")]
        public float sho_6 { get; set; }

        [Description("float")]
        public float sho_7 { get; set; }

        [Description("float")]
        public float sho_8 { get; set; }

        [Description("float")]
        public float sho_9 { get; set; }

        [Description("float")]
        public float sho_10 { get; set; }

        [Description("float")]
        public float sho_11 { get; set; }

        [Description("float")]
        public float sho_12 { get; set; }

        /// <summary>
        /// Setting sho_tekoran changes no other property; the flag and the twelve numbered values
        /// are all stored as given.
        /// </summary>
        [Description("bit")]
        public bool sho_tekoran { get; set; }

        [Description("float")]
        public float sho_teklioran { get; set; }
    }
}
