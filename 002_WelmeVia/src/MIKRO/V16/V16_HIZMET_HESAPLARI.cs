/*
 * Holds one row's values as typed auto-properties on a MIKROBASE subclass, with each Description
 * tag recording the SQL column type. After the shared bookkeeping block it adds the table's own
 * columns: many 40-character text columns, a float-tagged decimal price, several tinyint bytes and
 * five numbered int columns. The class has no methods of its own. Its defaults and tag strings are
 * what other code sees when it builds or reads a row.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HIZMET_HESAPLARI : MIKROBASE
    {
        /// <summary>
        /// Adds nothing beyond the MIKROBASE parameterless constructor, so the price starts at 0
        /// and every text column starts null.
        /// </summary>
        public V16_HIZMET_HESAPLARI() : base() { }

        [Description("uniqueidentifier*")] public Guid hiz_Guid { get; set; }
        [Description("int")] public int hiz_DBCno { get; set; }
        /// <summary>
        /// The casing here is SpecRecno, while the matching member in the other classes here is
        /// SpecRECno. Lookups by exact property name have to use this spelling.
        /// </summary>
        [Description("int")] public int hiz_SpecRecno { get; set; }
        [Description("bit")] public bool hiz_iptal { get; set; }
        [Description("int")] public int hiz_fileid { get; set; }
        [Description("bit")] public bool hiz_hidden { get; set; }
        [Description("bit")] public bool hiz_kilitli { get; set; }
        [Description("bit")] public bool hiz_degisti { get; set; }
        [Description("int")] public int hiz_checksum { get; set; }
        [Description("int")] public int hiz_create_user { get; set; }
        [Description("datetime")] public DateTime hiz_create_date { get; set; }
        [Description("int")] public int hiz_lastup_user { get; set; }
        [Description("datetime")] public DateTime hiz_lastup_date { get; set; }
        [Description("nvarchar-4")] public string hiz_special1 { get; set; }
        [Description("nvarchar-4")] public string hiz_special2 { get; set; }
        [Description("nvarchar-4")] public string hiz_special3 { get; set; }
        /// <summary>
        /// The byte type limits this to 0 to 255. The class does not narrow it to any set of codes.
        /// </summary>
        [Description("tinyint")] public byte hiz_tip { get; set; }
        [Description("nvarchar-25")] public string hiz_kod { get; set; }
        [Description("nvarchar-127")] public string hiz_isim { get; set; }
        [Description("nvarchar-127")] public string hiz_yabanci_isim { get; set; }
        [Description("nvarchar-25")] public string hiz_tipkod { get; set; }
        [Description("nvarchar-25")] public string hiz_sinifkod { get; set; }
        [Description("nvarchar-25")] public string hiz_grupkod { get; set; }
        /// <summary>
        /// Each nvarchar-40 tag records a 40-character limit. For example, a 41-character string is
        /// still stored as-is by this setter.
        /// </summary>
        [Description("nvarchar-40")] public string hiz_sat_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_sat_iade_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_mal_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_sat_mal_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_mal_yan_muh_kod { get; set; }
        /// <summary>
        /// A decimal property starting at 0m. With no setter logic, negative values are accepted as
        /// well.
        /// </summary>
        [Description("float")] public decimal hiz_fiyat { get; set; }
        [Description("tinyint")] public byte hiz_doviz_cinsi { get; set; }
        [Description("nvarchar-4")] public string hiz_isk_grup { get; set; }
        /// <summary>
        /// Stored as a byte, so the property cannot hold a value above 255. Nothing restricts it to
        /// particular values below that.
        /// </summary>
        [Description("tinyint")] public byte hiz_KDV { get; set; }
        [Description("nvarchar-40")] public string hiz_muh_sat_isk_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_muh_aIiskmuhkod { get; set; }
        [Description("nvarchar-40")] public string hiz_ilavemasmuhkod { get; set; }
        [Description("int")] public int hiz_operasyon_suresi { get; set; }
        [Description("tinyint")] public byte hiz_oivuygulama { get; set; }
        [Description("float")] public decimal hiz_oivtutar { get; set; }
        [Description("tinyint")] public byte hiz_oivturu { get; set; }
        [Description("nvarchar-40")] public string hiz_sat_ufrs_fark_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_sat_iade_ufrs_fark_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_mal_ufrs_fark_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_sat_mal_ufrs_fark_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_mal_yan_ufrs_fark_muh_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_muh_sat_ufrs_fark_isk_kod { get; set; }
        [Description("nvarchar-40")] public string hiz_muh_aIiskufrs_fark_muhkod { get; set; }
        [Description("nvarchar-40")] public string hiz_ilavemasufrs_fark_muhkod { get; set; }
        [Description("nvarchar-10")] public string hiz_birim_ad { get; set; }
        [Description("tinyint")] public byte hiz_bsbayadahil { get; set; }
        /// <summary>
        /// The five int columns numbered 1 to 5 are separate properties with no array behind them.
        /// Each defaults to 0 when not set.
        /// </summary>
        [Description("int")] public int hiz_vergifonid_1 { get; set; }
        [Description("int")] public int hiz_vergifonid_2 { get; set; }
        [Description("int")] public int hiz_vergifonid_3 { get; set; }
        [Description("int")] public int hiz_vergifonid_4 { get; set; }
        [Description("int")] public int hiz_vergifonid_5 { get; set; }
        [Description("nvarchar-20")] public string hiz_efat_sinif_kodu { get; set; }
        [Description("nvarchar-15")] public string hiz_efat_sinif_listesi { get; set; }
        [Description("nvarchar-15")] public string hiz_efat_sinif_versiyonu { get; set; }
        /// <summary>
        /// Another tinyint-mapped byte. Like the other bytes here it defaults to 0 and has no range
        /// check beyond the byte type itself.
        /// </summary>
        [Description("tinyint")] public byte hiz_Tevkifat_turu { get; set; }
    }
}
