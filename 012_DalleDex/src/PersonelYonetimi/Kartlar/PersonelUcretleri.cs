/*
 * Describes one record keyed by the starred int PersonelUcretID and tied by its PersonelID
 * property name to PersonelTanimlari. It holds contract and Meb date ranges, money amounts as
 * decimals whose attributes name float, and the tinyint bytes AGIDahilMi and EOHDahilMi.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class PersonelUcretleri : DalleDex.Structure.GenerateTables
    {
        public PersonelUcretleri(SqlCommand km) : base(km) { }

        [DescriptionAttribute("int*")]
        public int PersonelUcretID { get; set; }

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
        public string AkademikYil { get; set; }

        /// <summary>
        /// SozlesmeBaslangic and SozlesmeBitis, like MebBaslangic and MebBitis, are independent
        /// DateTimes. Nothing orders them, and unset ones hold DateTime.MinValue, below the 1753
        /// SQL datetime floor.
        /// </summary>
        [DescriptionAttribute("datetime")]
        public DateTime SozlesmeBaslangic { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime SozlesmeBitis { get; set; }

        [DescriptionAttribute("nvarchar-50")]
        public string KurumUnvani { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte MebUnvani { get; set; }

        /// <summary>
        /// AnlasilanMaas, SGKMaas, Maliyet and KumulatifGV are stored as given. Setting
        /// AnlasilanMaas to 1000 leaves Maliyet at 0, since no property here is computed from
        /// another.
        /// </summary>
        [DescriptionAttribute("float")]
        public decimal AnlasilanMaas { get; set; }

        [DescriptionAttribute("float")]
        public decimal SGKMaas { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte AGIDahilMi { get; set; }

        [DescriptionAttribute("tinyint")]
        public byte EOHDahilMi { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime MebBaslangic { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime MebBitis { get; set; }

        [DescriptionAttribute("float")]
        public decimal Maliyet { get; set; }

        [DescriptionAttribute("float")]
        public decimal KumulatifGV { get; set; }

        /// <summary>
        /// DersSaati is a plain int that defaults to 0.
        /// </summary>
        [DescriptionAttribute("int")]
        public int DersSaati { get; set; }
    }

}
