/*
 * Declares a column set of a code, a group code and name, a text, an int and a decimal, with every
 * text tagged nvarchar-max. REEL_FINANS_TAHSILAT_VADESI repeats this layout under its own prefix.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_ODEME_VADESI : GenerateTables
    {
        public REEL_FINANS_ODEME_VADESI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int odemevade_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid odemevade_guid { get; set; }

        [Description("datetime")]
        public DateTime odemevade_createdate { get; set; }

        [Description("int")]
        public int odemevade_createuser { get; set; }

        [Description("datetime")]
        public DateTime odemevade_lastupdate { get; set; }

        [Description("int")]
        public int odemevade_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string odemevade_carikod { get; set; }

        [Description("nvarchar-max")]
        public string odemevade_anagrupkodu { get; set; }

        [Description("nvarchar-max")]
        public string odemevade_anagrupadi { get; set; }

        /// <summary>
        /// odemevade_yurtici is a string, not a bool, so as far as this class is concerned its
        /// values are free text.
        /// </summary>
        [Description("nvarchar-max")]
        public string odemevade_yurtici { get; set; }

        [Description("int")]
        public int odemevade_gunu { get; set; }

        /// <summary>
        /// A decimal under a float tag; nothing here bounds it to any range.
        /// </summary>
        [Description("float")]
        public decimal odemevade_yuzde { get; set; }
    }
}
