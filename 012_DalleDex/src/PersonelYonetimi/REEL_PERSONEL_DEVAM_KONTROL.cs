/*
 * Describes one record keyed by the starred int pdk_id. It carries an unstarred Guid, creation and
 * update stamps, a pdk_tarih date, an nvarchar-50 pdk_perkod, two time stamps and a bit value.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi
{
    public class REEL_PERSONEL_DEVAM_KONTROL : DalleDex.Structure.GenerateTables
    {
        public REEL_PERSONEL_DEVAM_KONTROL(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int pdk_id { get; set; }

        [DescriptionAttribute("UNIQUEIDENTIFIER")]
        public Guid pdk_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime pdk_createdate { get; set; }

        [DescriptionAttribute("int")]
        public int pdk_createuser { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime pdk_lastupdate { get; set; }

        [DescriptionAttribute("int")]
        public int pdk_lastupuser { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime pdk_tarih { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string pdk_perkod { get; set; }

        /// <summary>
        /// pdk_girissaati and pdk_cikissaati are full DateTimes, not time-only values, and nothing
        /// here orders the two or ties their date to pdk_tarih.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime pdk_girissaati { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime pdk_cikissaati { get; set; }

        /// <summary>
        /// pdk_mesaiyemegi is a Boolean declared bit and is false until set.
        /// </summary>
        [DescriptionAttribute("bit")]
        public Boolean pdk_mesaiyemegi { get; set; }
    }
}
