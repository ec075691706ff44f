/*
 * Describes one record keyed by the starred int EkKazancUcretDetayID, plus a decimal Tutar. Its
 * EkKazancUcretID and EkKazancID properties are named and typed like the starred keys of
 * EkKazancUcretleri and EkKazanclar. The layout matches AgiUcretDetaylari field for field.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class EkKazancUcretDetaylari : DalleDex.Structure.GenerateTables
    {
        public EkKazancUcretDetaylari(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int EkKazancUcretDetayID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        [DescriptionAttribute("int")]
        public int EkKazancUcretID { get; set; }

        [DescriptionAttribute("int")]
        public int EkKazancID { get; set; }

        /// <summary>
        /// Tutar defaults to 0 until it is assigned.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal Tutar { get; set; }
    }

}
