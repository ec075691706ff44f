/*
 * Describes one record on a GenerateTables subclass keyed by the starred int cp_id. It has a
 * separate unstarred Guid cp_guid, creation and update stamps with user ints, and contact strings.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi
{
    public class REEL_CARI_PERSONELLER : DalleDex.Structure.GenerateTables
    {
        public REEL_CARI_PERSONELLER(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int cp_id { get; set; }

        [DescriptionAttribute("UNIQUEIDENTIFIER")]
        public Guid cp_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime cp_createdate { get; set; }

        [DescriptionAttribute("int")]
        public int cp_createuser { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime cp_lastupdate { get; set; }

        [DescriptionAttribute("int")]
        public int cp_lastupuser { get; set; }

        /// <summary>
        /// cp_tcno is bounded at nvarchar-11. cp_ad, cp_soyad, cp_ceptelefonu and cp_email are
        /// written nvarchar-MAX in upper case, unlike the lower-case max used in the other classes
        /// here.
        /// </summary>
        [DescriptionAttribute("nvarchar-11")]
        public string cp_tcno { get; set; }

        [DescriptionAttribute("nvarchar-MAX")]
        public string cp_ad { get; set; }

        [DescriptionAttribute("nvarchar-MAX")]
        public string cp_soyad { get; set; }

        [DescriptionAttribute("nvarchar-MAX")]
        public string cp_ceptelefonu { get; set; }

        [DescriptionAttribute("nvarchar-MAX")]
        public string cp_email { get; set; }
    }
}
