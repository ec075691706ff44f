/*
 * Describes one record keyed by the starred int AileBireyID. PersonelID has the name and int type
 * of the starred key of PersonelTanimlari, carries no asterisk, and nothing here limits how many
 * records share one value. Name strings, birth data and tinyint byte codes follow.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class PersonelAileBireyleri : DalleDex.Structure.GenerateTables
    {
        public PersonelAileBireyleri(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int AileBireyID { get; set; }

        [DescriptionAttribute("int")]
        public int CreatedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime CreatedDate { get; set; }

        [DescriptionAttribute("int")]
        public int LastModifiedBy { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime LastModifiedDate { get; set; }

        [DescriptionAttribute("int")]
        public int PersonelID { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string Adi { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string Soyadi { get; set; }

        /// <summary>
        /// TCNo is a string declared nvarchar-11, the same bound PersonelTanimlari uses for TCNo
        /// and REEL_CARI_PERSONELLER uses for cp_tcno. The class itself performs no length check.
        /// </summary>
        [DescriptionAttribute("nvarchar-11")]
        public string TCNo { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte YakinlikDerecesi { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte Cinsiyet { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime DogumTarihi { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string DogumYeri { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte IsDurumu { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte AgiyeTabii { get; set; }
    }

}
