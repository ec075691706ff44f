/*
 * Row shape with the usual audit block, a stok code of size 50, a cari code of size 150 and a
 * start and end DateTime pair. It also holds two prices, each with an int doviz number, plus a kur
 * value and a bit flag. Prices and kur use decimal on the CLR side.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Satinalma.Kartlar
{
    public class LANVEVIK_SATINALMA_SARTLARI:GenerateTables
    {
        public LANVEVIK_SATINALMA_SARTLARI(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int sas_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid sas_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime sas_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int sas_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime sas_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int sas_lastupuser { get; set; }
        /// <summary>
        /// Same nvarchar size of 50 as spf_stokkodu in LANVEVIK_SATIS_PROJE_FIYATLARI, so a code
        /// that fits one fits the other.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string sas_stokkodu { get; set; }
        /// <summary>
        /// Size 150, like spf_projekodu.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-150")]
        public string sas_carikodu { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime sas_baslangic { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime sas_bitis { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal sas_alisfiyati { get; set; }
        [System.ComponentModel.Description("int")]
        public int sas_alisdovizi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal sas_alternatiffiyat { get; set; }
        [System.ComponentModel.Description("int")]
        public int sas_alternatiffiyatdovizno { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal sas_kur { get; set; }
        /// <summary>
        /// An unset bool is false, so a new object starts with this flag cleared.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sas_silindi { get; set; }
    }
}
