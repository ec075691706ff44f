/*
 * Describes one record whose starred key is the int AgiID. It is followed by the CreatedBy,
 * CreatedDate, LastModifiedBy and LastModifiedDate block that the other Kartlar classes in this
 * namespace also declare right after their keys.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class AgiTanimlari : DalleDex.Structure.GenerateTables
    {
        public AgiTanimlari(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int AgiID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// AgiAutoID is a separate int from the starred AgiID and carries no asterisk.
        /// </summary>
        [DescriptionAttribute("int")]
        public int AgiAutoID { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string Aciklama { get; set; }

        /// <summary>
        /// MedeniDurum, EsIsDurumu and CocukSayisi are bytes declared tinyint, so each holds 0 to
        /// 255 in both C# and SQL.
        /// </summary>
        [DescriptionAttribute("tinyint")]
        public byte MedeniDurum { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte EsIsDurumu { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte CocukSayisi { get; set; }
    }
}
