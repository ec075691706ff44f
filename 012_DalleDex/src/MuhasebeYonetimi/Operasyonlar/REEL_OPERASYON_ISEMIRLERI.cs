/*
 * Defines a wide year- and month-scoped row joining one work order's stock item and quantities,
 * one of its operations with work centre and responsibility centre, and a set of decimal cost and
 * quantity columns. Every value is a plain property with no derivation. Whatever fills a row must
 * set totals such as GenelToplamMalzemeMaliyeti consistently with their parts.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_OPERASYON_ISEMIRLERI : GenerateTables
    {
        public REEL_OPERASYON_ISEMIRLERI(SqlCommand km, bool create) : base(km, create)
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
        /// UrunGrupKodu is capped at 50 characters while StokKodu and StokIsmi allow 255.
        /// </summary>
        [Description("nvarchar-50")]
        public string UrunGrupKodu { get; set; }
        [Description("nvarchar-255")]
        public string StokKodu { get; set; }
        [Description("nvarchar-255")]
        public string StokIsmi { get; set; }
        [Description("nvarchar-255")]
        public string IsEmri { get; set; }
        /// <summary>
        /// Miktar and TamamlananMiktar are separate decimals, and nothing here keeps
        /// TamamlananMiktar at or below Miktar.
        /// </summary>
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("float")]
        public decimal TamamlananMiktar { get; set; }
        /// <summary>
        /// Both work order dates are non-nullable, so a row without a closing date still carries
        /// DateTime.MinValue.
        /// </summary>
        [Description("datetime2")]
        public DateTime IsEmriAcilisTarihi { get; set; }
        [Description("datetime2")]
        public DateTime IsEmriKapanisTarihi { get; set; }
        /// <summary>
        /// OperasyonSiraNo and OperasyonTekrarSayisi hold numbers as text, so they sort as strings.
        /// For example, "10" comes before "9".
        /// </summary>
        [Description("nvarchar-50")]
        public string OperasyonSiraNo { get; set; }
        [Description("nvarchar-50")]
        public string OperasyonKodu { get; set; }
        [Description("nvarchar-255")]
        public string OperasyonIsmi { get; set; }
        [Description("nvarchar-5")]
        public string OperasyonTekrarSayisi { get; set; }
        [Description("nvarchar-255")]
        public string IsMerkezi { get; set; }
        [Description("nvarchar-255")]
        public string SorumlulukMerkeziKodu { get; set; }
        [Description("nvarchar-255")]
        public string SorumlulukMerkeziAdi { get; set; }
        /// <summary>
        /// Both time columns are nvarchar-50 strings, so a reader must parse them before doing any
        /// arithmetic.
        /// </summary>
        [Description("nvarchar-50")]
        public string KurulumHazirlikSuresi { get; set; }
        [Description("nvarchar-50")]
        public string DegiskenOperasyonSuresi { get; set; }
        [Description("float")]
        public decimal BirimMaliyet { get; set; }
        [Description("float")]
        public decimal UretimMiktari { get; set; }
        /// <summary>
        /// ToplamMalzemeMaliyet, the BoyaKG and TinerKG weights, their two costs and
        /// GenelToplamMalzemeMaliyeti are all stored as given. No sum is formed here.
        /// </summary>
        [Description("float")]
        public decimal ToplamMalzemeMaliyet { get; set; }
        [Description("float")]
        public decimal BoyaKG { get; set; }
        [Description("float")]
        public decimal TinerKG { get; set; }
        [Description("float")]
        public decimal BoyaMaliyet { get; set; }
        [Description("float")]
        public decimal TinerMaliyet { get; set; }
        [Description("float")]
        public decimal GenelToplamMalzemeMaliyeti { get; set; }
        /// <summary>
        /// YeniUretimMiktari sits beside UretimMiktari as a separate column, and neither one
        /// overwrites the other.
        /// </summary>
        [Description("float")]
        public decimal YeniUretimMiktari { get; set; }
        [Description("nvarchar-50")]
        public string TuketimKodu { get; set; }
        [Description("float")]
        public decimal TuketimMiktari { get; set; }
        [Description("nvarchar-50")]
        public string HareketliOrtalamaBirimi { get; set; }
        /// <summary>
        /// FarkliBirim is a plain bool stored next to HareketliOrtalamaBirimi. This class does not
        /// derive it by comparing units.
        /// </summary>
        [Description("bit")]
        public bool FarkliBirim { get; set; }
        [Description("float")]
        public decimal YanSanayi { get; set; }
        /// <summary>
        /// IscilikBlokSaat and BirimFiiliSure are time-like values kept as nvarchar-50 text, like
        /// the other duration columns.
        /// </summary>
        [Description("nvarchar-50")]
        public string IscilikBlokSaat { get; set; }
        [Description("nvarchar-50")]
        public string BirimFiiliSure { get; set; }


    }

}
