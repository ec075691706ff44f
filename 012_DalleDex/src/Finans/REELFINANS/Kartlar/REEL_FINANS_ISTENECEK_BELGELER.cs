/*
 * Declares a column set of a code, an int, a long text, two DateTime columns and a bit flag after
 * the shared six leading columns. REEL_FINANS_NAKIT_AKIS_BELGELERI declares the same property
 * names, types and tags, so a change here does not carry over to it.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_ISTENECEK_BELGELER : GenerateTables
    {
        public REEL_FINANS_ISTENECEK_BELGELER(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int belge_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid belge_guid { get; set; }

        [Description("datetime")]
        public DateTime belge_createdate { get; set; }

        [Description("int")]
        public int belge_createuser { get; set; }

        [Description("datetime")]
        public DateTime belge_lastupdate { get; set; }

        [Description("int")]
        public int belge_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string belge_carikod { get; set; }

        [Description("int")]
        public int belge_sirano { get; set; }

        [Description("nvarchar-max")]
        public string belge_gereklibelgevebilgiler { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so a row built without belge_geldigitarih holds
        /// DateTime.MinValue there.
        /// </summary>
        [Description("datetime")]
        public DateTime belge_istenildigitarih { get; set; }

        [Description("datetime")]
        public DateTime belge_geldigitarih { get; set; }

        [Description("bit")]
        public bool belge_varmi { get; set; }
    }
}
