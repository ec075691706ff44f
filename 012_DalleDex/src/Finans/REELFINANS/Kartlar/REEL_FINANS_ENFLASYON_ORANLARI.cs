/*
 * Declares a column set with a year int, twelve numbered float columns eo_1 to eo_12, a bool
 * eo_tekoran and a float eo_teklioran. Here the C# type float matches the float tag, unlike the
 * decimal-backed float columns elsewhere; REEL_FINANS_SATIS_HEDEFI_ORANLARI uses the same layout
 * under the sho_ prefix.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_ENFLASYON_ORANLARI : GenerateTables
    {
        public REEL_FINANS_ENFLASYON_ORANLARI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int eo_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid eo_guid { get; set; }

        [Description("datetime")]
        public DateTime eo_createdate { get; set; }

        [Description("int")]
        public int eo_createuser { get; set; }

        [Description("datetime")]
        public DateTime eo_lastupdate { get; set; }

        [Description("int")]
        public int eo_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string eo_carikod { get; set; }

        [Description("int")]
        public int eo_yil { get; set; }

        /// <summary>
        /// C# float is a 32-bit type with about seven significant digits, so these properties keep
        /// only that precision.
        /// </summary>
        [Description("float")]
        public float eo_1 { get; set; }

        [Description("float")]
        public float eo_2 { get; set; }

        [Description("float")]
        public float eo_3 { get; set; }

        [Description("float")]
        public float eo_4 { get; set; }

        [Description("float")]
        public float eo_5 { get; set; }

        [Description("float")]
        public float eo_6 { get; set; }

        [Description("float")]
        public float eo_7 { get; set; }

        [Description("float")]
        public float eo_8 { get; set; }

        [Description("float")]
        public float eo_9 { get; set; }

        [Description("float")]
        public float eo_10 { get; set; }

        [Description("float")]
        public float eo_11 { get; set; }

        [Description("float")]
        public float eo_12 { get; set; }

        /// <summary>
        /// eo_tekoran and eo_teklioran are independent properties; nothing in the class clears or
        /// fills eo_1 to eo_12 when the flag is set.
        /// </summary>
        [Description("bit")]
        public bool eo_tekoran { get; set; }

        [Description("float")]
        public float eo_teklioran { get; set; }
    }
}
