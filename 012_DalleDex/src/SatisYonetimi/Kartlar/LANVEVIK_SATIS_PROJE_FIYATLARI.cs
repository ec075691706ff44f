/*
 * Row shape with the audit block, a tinyint tip, stok and proje codes, and int numbers for liste,
 * depo, birim and odeme plani. It also holds a sale price and an alis price, each beside an int
 * doviz number, plus a kur and a bit flag. It shares the stok code size and the decimal price and
 * kur properties with LANVEVIK_SATINALMA_SARTLARI.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.SatisYonetimi.Kartlar
{
    public class LANVEVIK_SATIS_PROJE_FIYATLARI:GenerateTables
    {
        public LANVEVIK_SATIS_PROJE_FIYATLARI(SqlCommand km):base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int spf_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid spf_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime spf_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime spf_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_lastupuser { get; set; }
        /// <summary>
        /// tinyint maps to byte, so the property holds 0 to 255, the same range SQL Server's
        /// tinyint accepts. An int variable holding 256, cast to byte in an unchecked context,
        /// becomes 0.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte spf_tip { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string spf_stokkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string spf_projekodu { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_listeno { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_depono { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_birimpointer { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_odemeplani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal spf_fiyati { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_dovizno { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal spf_alisfiyat { get; set; }
        [System.ComponentModel.Description("int")]
        public int spf_alisdovizno { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal spf_kur { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool spf_silindi { get; set; }
    }
}
