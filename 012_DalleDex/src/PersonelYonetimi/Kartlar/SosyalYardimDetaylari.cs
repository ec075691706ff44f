/*
 * Describes one record keyed by the starred int SosyalYardimDetayID and linked by the
 * SosyalYardimID property name to SosyalYardimlar. It then holds three parallel groups of settings
 * for GV, DV and SGK.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class SosyalYardimDetaylari : DalleDex.Structure.GenerateTables
    {
        public SosyalYardimDetaylari(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int SosyalYardimDetayID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        [DescriptionAttribute("int")]
        public int SosyalYardimID { get; set; }

        /// <summary>
        /// Each group is a HesaplamaTipi int, a YuzdeHesaplamaTipi int and an Oran decimal. The
        /// class stores all nine independently and never reads a tipi value or applies an Oran
        /// itself.
        /// </summary>
        [DescriptionAttribute("int")]
        public int GVHesaplamaTipi { get; set; }

        [DescriptionAttribute("int")]
        public int GVYuzdeHesaplamaTipi { get; set; }

        /// <summary>
        /// GVOran, DVOran and SGKOran default to 0 when unassigned, and no range is enforced on
        /// them here.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal GVOran { get; set; }

        [DescriptionAttribute("int")]
        public int DVHesaplamaTipi { get; set; }

        [DescriptionAttribute("int")]
        public int DVYuzdeHesaplamaTipi { get; set; }

        [DescriptionAttribute("float")]
        public decimal DVOran { get; set; }

        [DescriptionAttribute("int")]
        public int SGKHesaplamaTipi { get; set; }

        [DescriptionAttribute("int")]
        public int SGKYuzdeHesaplamaTipi { get; set; }

        [DescriptionAttribute("float")]
        public decimal SGKOran { get; set; }
    }

}
