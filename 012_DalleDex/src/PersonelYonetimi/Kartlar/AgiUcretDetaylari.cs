/*
 * Describes one record keyed by the starred int AgiUcretDetayID. Its AgiUcretID and AgiID
 * properties carry the same names and int type as the starred keys of AgiUcretleri and
 * AgiTanimlari.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class AgiUcretDetaylari : DalleDex.Structure.GenerateTables
    {
        public AgiUcretDetaylari(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int AgiUcretDetayID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        [DescriptionAttribute("int")]
        public int AgiUcretID { get; set; }

        [DescriptionAttribute("int")]
        public int AgiID { get; set; }

        /// <summary>
        /// Tutar is a decimal whose attribute names float, and it stays 0 until assigned.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal Tutar { get; set; }
    }

}
