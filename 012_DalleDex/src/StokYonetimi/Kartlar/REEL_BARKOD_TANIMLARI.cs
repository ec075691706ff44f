/*
 * Defines a record type whose public auto-properties each carry a Description string naming a SQL
 * Server data type, with a length after the hyphen for nvarchar. Its constructor only passes the
 * given SqlCommand to the GenerateTables base, and no property checks its value.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_BARKOD_TANIMLARI : GenerateTables
    {
        public REEL_BARKOD_TANIMLARI(SqlCommand km) : base(km) { }
        /// <summary>
        /// bar_id is the only property here whose description ends in an asterisk.
        /// </summary>
        [Description("int*")]                       public int bar_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]           public Guid bar_guid { get; set; }
        [Description("datetime")]                   public DateTime bar_createdate { get; set; }
        [Description("int")]                        public int bar_createuser { get; set; } 
        [Description("datetime")]                   public DateTime bar_lastupdate { get; set; }
        [Description("int")]                        public int bar_lastupuser { get; set; } 
        [Description("nvarchar-100")]               public string bar_kodu { get; set; }
        [Description("nvarchar-100")]               public string bar_urun { get; set; }
        [Description("nvarchar-25")]                public string bar_birim { get; set; }
    }
}
