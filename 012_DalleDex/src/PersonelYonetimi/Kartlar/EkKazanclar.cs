/*
 * Describes one record keyed by the starred int EkKazancID, the name that EkKazancUcretDetaylari
 * reuses, with the shared creation and modification stamps.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class EkKazanclar : DalleDex.Structure.GenerateTables
    {
        public EkKazanclar(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int EkKazancID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// EkKazancAutoID is a separate unstarred int, and EkKazancAdi is declared nvarchar-50,
        /// just as AgiTanimlari declares AgiAutoID and Aciklama.
        /// </summary>
        [DescriptionAttribute("int")]
        public int EkKazancAutoID { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string EkKazancAdi { get; set; }
    }

}
