/*
 * Defines a year- and month-scoped row holding an account code and name with decimal Borc and
 * Alacak amounts and two balance columns, next to the standard audit columns. The command and
 * create flag go to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_MIZAN : GenerateTables
    {
        public REEL_MIZAN(SqlCommand km, bool create) : base(km, create)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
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
        public int SelectedYear { get; set; }
        [Description("int")]
        public int SelectedMonth { get; set; }
        [Description("nvarchar-255")]
        public string HesapKodu { get; set; }
        [Description("nvarchar-255")]
        public string HesapAdi { get; set; }
        /// <summary>
        /// Borc, Alacak, BorcBakiye and AlacakBakiye are four independent properties. The class
        /// computes neither balance from the amounts, so whoever fills a row must set all four.
        /// </summary>
        [Description("float")]
        public decimal Borc { get; set; }
        [Description("float")]
        public decimal Alacak { get; set; }
        [Description("float")]
        public decimal BorcBakiye { get; set; }
        [Description("float")]
        public decimal AlacakBakiye { get; set; }


    }

}
