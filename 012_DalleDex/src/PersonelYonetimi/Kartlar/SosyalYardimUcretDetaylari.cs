/*
 * Describes one record keyed by the starred int SosyalYardimUcretDetayID, carrying
 * SosyalYardimUcretID, SosyalYardimID by name and a decimal Tutar. This is the same shape as
 * AgiUcretDetaylari and EkKazancUcretDetaylari.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class SosyalYardimUcretDetaylari : DalleDex.Structure.GenerateTables
    {
        public SosyalYardimUcretDetaylari(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int SosyalYardimUcretDetayID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        [DescriptionAttribute("int")]
        public int SosyalYardimUcretID { get; set; }

        [DescriptionAttribute("int")]
        public int SosyalYardimID { get; set; }

        /// <summary>
        /// Tutar is a decimal whose attribute names float, and it defaults to 0.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal Tutar { get; set; }
    }

}
