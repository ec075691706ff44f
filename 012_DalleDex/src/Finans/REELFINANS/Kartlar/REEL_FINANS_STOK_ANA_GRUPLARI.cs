/*
 * Declares the smallest column set here: a code tagged nvarchar-50, then a group code and name
 * tagged nvarchar-max, after the shared six leading columns. Construction forwards the SqlCommand
 * to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_STOK_ANA_GRUPLARI : GenerateTables
    {
        public REEL_FINANS_STOK_ANA_GRUPLARI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int sag_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sag_guid { get; set; }

        [Description("datetime")]
        public DateTime sag_createdate { get; set; }

        [Description("int")]
        public int sag_createuser { get; set; }

        [Description("datetime")]
        public DateTime sag_lastupdate { get; set; }

        [Description("int")]
        public int sag_lastupuser { get; set; }

        [Description("nvarchar-50")]
        public string sag_carikod { get; set; }

        /// <summary>
        /// The same anagrupkodu and anagrupadi pair appears in the ODEME_VADESI, TAHSILAT_VADESI
        /// and SATIS_HEDEFLERI classes; the classes share no type, so each copy has to be changed
        /// separately.
        /// </summary>
        [Description("nvarchar-max")]
        public string sag_anagrupkodu { get; set; }

        [Description("nvarchar-max")]
        public string sag_anagrupadi { get; set; }
    }
}
