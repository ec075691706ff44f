/*
 * Describes one record keyed by the starred int EkKazancUcretID, the name that
 * EkKazancUcretDetaylari reuses. After the creation and modification stamps, its only property is
 * GecerlilikTarihi, as in AgiUcretleri.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class EkKazancUcretleri : DalleDex.Structure.GenerateTables
    {
        public EkKazancUcretleri(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int EkKazancUcretID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Unset, this holds DateTime.MinValue, below the 1753 floor of the SQL datetime type.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime GecerlilikTarihi { get; set; }
    }

}
