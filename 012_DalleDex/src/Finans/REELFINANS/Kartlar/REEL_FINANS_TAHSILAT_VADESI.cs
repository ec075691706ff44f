/*
 * Declares a column set with the same property kinds, tags and order as REEL_FINANS_ODEME_VADESI
 * under the tahsilatvade_ prefix. Construction forwards the SqlCommand to GenerateTables, and
 * every value stays at its C# default until set.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_TAHSILAT_VADESI : GenerateTables
    {
        public REEL_FINANS_TAHSILAT_VADESI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int tahsilatvade_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid tahsilatvade_guid { get; set; }

        [Description("datetime")]
        public DateTime tahsilatvade_createdate { get; set; }

        [Description("int")]
        public int tahsilatvade_createuser { get; set; }

        [Description("datetime")]
        public DateTime tahsilatvade_lastupdate { get; set; }

        [Description("int")]
        public int tahsilatvade_lastupuser { get; set; }

        /// <summary>
        /// Tagged nvarchar-max, unlike the nvarchar-100 carikod tags in the Evraklar classes.
        /// </summary>
        [Description("nvarchar-max")]
        public string tahsilatvade_carikod { get; set; }

        /// <summary>
        /// Main-group code and name, as in the payment terms table.
        /// </summary>
        [Description("nvarchar-max")]
        public string tahsilatvade_anagrupkodu { get; set; }

        [Description("nvarchar-max")]
        public string tahsilatvade_anagrupadi { get; set; }

        [Description("nvarchar-max")]
        public string tahsilatvade_yurtici { get; set; }

        /// <summary>
        /// tahsilatvade_gunu is an int defaulting to 0, and tahsilatvade_yuzde is a decimal under a
        /// float tag; neither is range-checked here.
        /// </summary>
        [Description("int")]
        public int tahsilatvade_gunu { get; set; }

        [Description("float")]
        public decimal tahsilatvade_yuzde { get; set; }
    }
}
