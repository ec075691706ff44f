/*
 * Declares a column set that follows the shared six leading columns with three text fields, a type
 * text, two separate decimal amounts, an int and a date. Construction only passes the SqlCommand
 * to GenerateTables, and every value stays at its C# default until set.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_CARIBAKIYE : GenerateTables
    {
        public REEL_FINANS_CARIBAKIYE(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int cbak_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid cbak_guid { get; set; }

        [Description("datetime")]
        public DateTime cbak_createdate { get; set; }

        [Description("int")]
        public int cbak_createuser { get; set; }

        [Description("datetime")]
        public DateTime cbak_lastupdate { get; set; }

        [Description("int")]
        public int cbak_lastupuser { get; set; }

        [Description("nvarchar-100")]
        public string cbak_carikod { get; set; }

        [Description("nvarchar-100")]
        public string cbak_musterikodu { get; set; }

        [Description("nvarchar-1000")]
        public string cbak_musteriunvan { get; set; }

        [Description("nvarchar-100")]
        public string cbak_caritipi { get; set; }

        /// <summary>
        /// The Description tag is a plain string, so it stays float whatever the C# type becomes;
        /// the tag and the property type must be kept in step by hand.
        /// </summary>
        [Description("float")]
        public decimal cbak_musteriborcbakiye { get; set; }

        [Description("float")]
        public decimal cbak_musterialacakbakiye { get; set; }

        [Description("int")]
        public int cbak_doviz { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset cbak_vade is DateTime.MinValue rather than null.
        /// </summary>
        [Description("datetime")]
        public DateTime cbak_vade { get; set; }
    }
}
