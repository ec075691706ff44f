/*
 * Describes one record keyed by the starred int PersonelID, the value PersonelAileBireyleri and
 * PersonelUcretleri carry under the same property name. Kod, the name fields and DogumYeri are
 * nvarchar-50 strings. Cinsiyet, SigortaGrubu, SakatlikDerecesi and MedeniDurumu are tinyint
 * bytes.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class PersonelTanimlari : DalleDex.Structure.GenerateTables
    {
        public PersonelTanimlari(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int PersonelID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string Kod { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string Adi { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string Soyadi { get; set; }

        [DescriptionAttribute("nvarchar-11")]
        public string TCNo { get; set; }

        [DescriptionAttribute("int")]
        public int DepartmanID { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte Cinsiyet { get; set; }

        /// <summary>
        /// DogumTarihi defaults to DateTime.MinValue, before the 1753 floor of the SQL datetime
        /// type its attribute names, so it needs a real value before being stored in such a column.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime DogumTarihi { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string DogumYeri { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte SigortaGrubu { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte SakatlikDerecesi { get; set; }

        /// <summary>
        /// Here the property is MedeniDurumu, while AgiTanimlari spells it MedeniDurum; code
        /// matching the two by name has to use each spelling.
        /// </summary>
        [DescriptionAttribute("tinyint")]
        public byte MedeniDurumu { get; set; }
    }

}
