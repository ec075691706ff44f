/*
 * Describes a tracking header row with an int* Id, audit columns with nullable modification and
 * deletion stamps, an active flag, four depot and transport integers, a date and an Operasyon text
 * of up to 127 characters. SQL types are attached as Description strings, and the constructor
 * hands its SqlCommand to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Operasyonlar
{
    public class REEL_NAMLU_TAKIP : Structure.GenerateTables
    {

        public REEL_NAMLU_TAKIP(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The modified and deleted pairs are nullable in C# while their Description still reads
        /// "int" or "datetime2", so a row can hold null there; CreatedBy and CreatedDate cannot.
        /// </summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int GirisDepoNo { get; set; }
        [Description("int")]
        public int CikisDepoNo { get; set; }
        [Description("int")]
        public int NakliyeDeposu { get; set; }
        /// <summary>
        /// A plain int with no enum in this class, so the class itself gives no names to its
        /// values.
        /// </summary>
        [Description("int")]
        public int NakliyeDurumu { get; set; }
        [Description("datetime2")]
        public DateTime Tarih { get; set; }
        [Description("nvarchar-127")]
        public string Operasyon { get; set; }


    }
}
