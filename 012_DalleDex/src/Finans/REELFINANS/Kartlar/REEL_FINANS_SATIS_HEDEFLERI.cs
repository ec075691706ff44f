/*
 * Declares a column set of a short code, a group code and name, two ints sh_yil and sh_ay, and two
 * decimals. Construction forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_SATIS_HEDEFLERI : GenerateTables
    {
        public REEL_FINANS_SATIS_HEDEFLERI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int sh_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sh_guid { get; set; }

        [Description("datetime")]
        public DateTime sh_createdate { get; set; }

        [Description("int")]
        public int sh_createuser { get; set; }

        [Description("datetime")]
        public DateTime sh_lastupdate { get; set; }

        [Description("int")]
        public int sh_lastupuser { get; set; }

        /// <summary>
        /// sh_carikod is tagged nvarchar-50, shorter than the nvarchar-max carikod tags in most
        /// Kartlar classes.
        /// </summary>
        [Description("nvarchar-50")]
        public string sh_carikod { get; set; }

        [Description("nvarchar-max")]
        public string sh_anagrupkodu { get; set; }

        [Description("nvarchar-max")]
        public string sh_anagrupadi { get; set; }

        [Description("int")]
        public int sh_yil { get; set; }

        /// <summary>
        /// sh_ay is an unbounded int; nothing here limits its range, and it defaults to 0.
        /// </summary>
        [Description("int")]
        public int sh_ay { get; set; }

        [Description("float")]
        public decimal sh_satishedefi { get; set; }

        [Description("float")]
        public decimal sh_karlilikorani { get; set; }
    }
}
