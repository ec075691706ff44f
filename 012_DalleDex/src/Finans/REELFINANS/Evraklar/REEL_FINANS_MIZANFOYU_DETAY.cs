/*
 * Declares a detail record with audit stamps, a UNIQUEIDENTIFIER for an outer record, a
 * 100-character code, a 500-character name and three amounts. Each property is tagged with its SQL
 * type text. The constructor only forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_MIZANFOYU_DETAY : GenerateTables
    {
        public REEL_FINANS_MIZANFOYU_DETAY(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int mizdty_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid mizdty_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime mizdty_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int mizdty_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime mizdty_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int mizdty_lastupuser { get; set; }
        /// <summary>
        /// mizdty_mizanguid is a plain Guid, and no link to another class is declared here.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid mizdty_mizanguid { get; set; }
        /// <summary>
        /// mizdty_hesapkodu allows 100 characters and mizdty_hesapadi 500.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-100")]
        public string mizdty_hesapkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-500")]
        public string mizdty_hesapadi { get; set; }
        /// <summary>
        /// The three amounts are stored independently, and none is derived from the other two here.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal mizdty_borcbakiye { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal mizdty_alacakbakiye { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal mizdty_duzeltme { get; set; }
    }

}
