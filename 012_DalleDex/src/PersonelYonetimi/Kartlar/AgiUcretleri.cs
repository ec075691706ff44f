/*
 * Describes one record keyed by the starred int AgiUcretID, the name that AgiUcretDetaylari reuses
 * for one of its own properties. Beyond the shared creation and modification stamps, it carries
 * only GecerlilikTarihi.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class AgiUcretleri : DalleDex.Structure.GenerateTables
    {
        public AgiUcretleri(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int AgiUcretID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Left unset, GecerlilikTarihi is DateTime.MinValue, before the 1753 start of the SQL
        /// datetime range.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime GecerlilikTarihi { get; set; }
    }

}
