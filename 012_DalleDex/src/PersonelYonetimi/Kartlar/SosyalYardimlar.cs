/*
 * Describes one record keyed by the starred int SosyalYardimID, the name that
 * SosyalYardimDetaylari and SosyalYardimUcretDetaylari reuse, plus the shared creation and
 * modification stamps.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class SosyalYardimlar : DalleDex.Structure.GenerateTables
    {
        public SosyalYardimlar(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int SosyalYardimID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// SosyalYardimAutoID is an unstarred int apart from the key, and SosyalYardimAdi is
        /// bounded at nvarchar-50, matching EkKazanclar.
        /// </summary>
        [DescriptionAttribute("int")]
        public int SosyalYardimAutoID { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string SosyalYardimAdi { get; set; }
    }

}
