/*
 * Extends the REEL_MIZAN column set with per-entry detail. A row adds a Tarih date, a Sira and a
 * YevmiyeNo, a FisTipi, a responsibility centre code and name, and an Aciklama, ahead of the same
 * account and Borc, Alacak and balance columns. The command and create flag are forwarded to
 * GenerateTables, and the SelectedYear and SelectedMonth values are kept apart from Tarih.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_MIZAN_SMDETAYLI : GenerateTables
    {
        public REEL_MIZAN_SMDETAYLI(SqlCommand km, bool create) : base(km, create)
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
        /// <summary>
        /// Tarih is tagged date rather than datetime2, while the C# property is still a full
        /// DateTime.
        /// </summary>
        [Description("date")]
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Sira and YevmiyeNo are non-nullable ints, so an unset value reads as 0 instead of
        /// missing.
        /// </summary>
        [Description("int")]
        public int Sira { get; set; }
        [Description("int")]
        public int YevmiyeNo { get; set; }
        [Description("nvarchar-255")]
        public string FisTipi { get; set; }
        /// <summary>
        /// The centre's code and name are stored side by side on each row, so changing one does not
        /// update the other.
        /// </summary>
        [Description("nvarchar-255")]
        public string SorumlulukMerkeziKodu { get; set; }
        [Description("nvarchar-255")]
        public string SorumlulukMerkeziAdi { get; set; }
        [Description("nvarchar-255")]
        public string Aciklama { get; set; }
        [Description("nvarchar-255")]
        public string HesapKodu { get; set; }
        [Description("nvarchar-255")]
        public string HesapAdi { get; set; }
        /// <summary>
        /// As in REEL_MIZAN, none of these four amounts is derived from the others inside this
        /// class.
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
