/*
 * Declares the same belge_ property list as REEL_FINANS_ISTENECEK_BELGELER, member for member, as
 * a separate class that passes its own SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_NAKIT_AKIS_BELGELERI : GenerateTables
    {
        public REEL_FINANS_NAKIT_AKIS_BELGELERI(SqlCommand km) : base(km)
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

        /// <summary>
        /// belge_sirano is an int with no uniqueness or ordering enforced in the class; it defaults
        /// to 0.
        /// </summary>
        [Description("int")]
        public int belge_sirano { get; set; }

        [Description("nvarchar-max")]
        public string belge_gereklibelgevebilgiler { get; set; }

        [Description("datetime")]
        public DateTime belge_istenildigitarih { get; set; }

        [Description("datetime")]
        public DateTime belge_geldigitarih { get; set; }

        /// <summary>
        /// belge_varmi is a separate bool, not derived from whether belge_geldigitarih is set.
        /// </summary>
        [Description("bit")]
        public bool belge_varmi { get; set; }
    }
}
