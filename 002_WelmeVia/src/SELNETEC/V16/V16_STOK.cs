/*
 * Describes one record of a V16 table as public auto-properties with no logic of its own, deriving
 * from SELNETECBASE and calling only its parameterless constructor. Each property carries a
 * Description attribute naming the SQL column type, with nvarchar lengths written after a hyphen.
 * The attribute text and the property type together record both sides of the mapping. SQL float
 * columns are exposed as decimal and datetime columns as non-nullable DateTime, so code moving
 * values between the database and this class has to convert doubles to decimals and supply a date
 * where a column holds NULL.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    /// <summary>
    /// Declares no methods, so any loading or saving of these properties comes from the base type
    /// or from callers.
    /// </summary>
    public class V16_STOK : SELNETECBASE
    {
        /// <summary>
        /// The constructor only chains to the base constructor, and nothing here resets values, so
        /// in this class strings start as null and numbers as 0.
        /// </summary>
        public V16_STOK() : base() { }
        [Description("int")]
        public int BLKODU { get; set; }
        /// <summary>
        /// The Description text is plain data for reflection. Its length, here 15, is not checked
        /// when the property is set, so this class accepts a longer string.
        /// </summary>
        [Description("nvarchar-15")]
        public string STOKKODU { get; set; }
        [Description("nvarchar-125")]
        public string STOK_ADI { get; set; }
        [Description("nvarchar-10")]
        public string OZEL_KODU1 { get; set; }
        [Description("nvarchar-10")]
        public string OZEL_KODU2 { get; set; }
        [Description("nvarchar-10")]
        public string OZEL_KODU3 { get; set; }
        [Description("nvarchar-17")]
        public string ARA_GRUBU { get; set; }
        [Description("nvarchar-17")]
        public string ALT_GRUBU { get; set; }
        [Description("nvarchar-7")]
        public string BIRIMI { get; set; }
        /// <summary>
        /// Declared float in SQL but decimal here. Converting a double such as 18.0 gives 18m,
        /// while a double beyond decimal's range of about 7.9e28 overflows on conversion.
        /// </summary>
        [Description("float")]
        public decimal KDV_ORANI { get; set; }
        [Description("int")]
        public int ALIS_ISKONTO_KULLAN { get; set; }
        [Description("int")]
        public int SATIS_ISKONTO_KULLAN { get; set; }
        [Description("float")]
        public decimal ALIS_ISKONTO_ORANI { get; set; }
        [Description("float")]
        public decimal SATIS_ISKONTO_ORANI { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so this property cannot hold a database NULL; an unset value
        /// stays at DateTime's default.
        /// </summary>
        [Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }
        [Description("int")]
        public int DOVIZ_KULLAN { get; set; }
        [Description("nvarchar-2")]
        public string DOVIZ_BIRIMI { get; set; }
        [Description("int")]
        public int BAKIYE_UYARI { get; set; }
        [Description("float")]
        public decimal MIKTAR_MINIMUM { get; set; }
        [Description("float")]
        public decimal MIKTAR_MAXIMUM { get; set; }
        [Description("nvarchar-5")]
        public string KALITE { get; set; }
        [Description("nvarchar-15")]
        public string URETICI_FIRMA { get; set; }
        [Description("nvarchar-30")]
        public string ACIKLAMA1 { get; set; }
        [Description("nvarchar-30")]
        public string ACIKLAMA2 { get; set; }
        [Description("nvarchar-30")]
        public string ACIKLAMA3 { get; set; }
        [Description("nvarchar-15")]
        public string DEPO_ADI { get; set; }
        [Description("int")]
        public int SIPARIS_EKLE { get; set; }
        /// <summary>
        /// SIPARIS_MINIMUM_MIKTAR and SIPARIS_EKLENECEK_MIKTAR are int columns, unlike the float
        /// MIKTAR_MINIMUM and MIKTAR_MAXIMUM, so only whole amounts fit. A value of 2.5 passed
        /// through Convert.ToInt32 becomes 2.
        /// </summary>
        [Description("int")]
        public int SIPARIS_MINIMUM_MIKTAR { get; set; }
        [Description("int")]
        public int SIPARIS_EKLENECEK_MIKTAR { get; set; }
        [Description("nvarchar-15")]
        public string MUH_ALIS { get; set; }
        [Description("nvarchar-15")]
        public string MUH_SATIS_YI { get; set; }
        [Description("nvarchar-15")]
        public string MUH_SATIS_YD { get; set; }
        [Description("nvarchar-15")]
        public string MUH_IADE_YI { get; set; }
        /// <summary>
        /// The Description length here is 12, while the other MUH_ fields say 15; each attribute
        /// has to match its own column.
        /// </summary>
        [Description("nvarchar-12")]
        public string MUH_IADE_YD { get; set; }
        [Description("nvarchar-10")]
        public string KAYDEDEN { get; set; }
        [Description("nvarchar-10")]
        public string DEGISTIREN { get; set; }
        [Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }
        [Description("nvarchar-17")]
        public string GRUBU { get; set; }
        [Description("int")]
        public int VADE_GUNU { get; set; }
        [Description("float")]
        public decimal OTV_ORANI { get; set; }
        [Description("float")]
        public decimal OTV_BIRIMI { get; set; }
        [Description("float")]
        public decimal OIV_ORANI { get; set; }
        /// <summary>
        /// nvarchar-0 also appears on ETICARET_ACIKLAMA and ACIKLAMA4; code that reads these
        /// attributes sees exactly this string.
        /// </summary>
        [Description("nvarchar-0")]
        public string BIRIMLER { get; set; }
        [Description("nvarchar-50")]
        public string BARKODU { get; set; }
        /// <summary>
        /// ANA_STOK is an int column, while ANA_STOKKODU is a string, so the two hold separate
        /// values of different types.
        /// </summary>
        [Description("int")]
        public int ANA_STOK { get; set; }
        [Description("nvarchar-15")]
        public string ANA_STOKKODU { get; set; }
        [Description("nvarchar-25")]
        public string RENK { get; set; }
        [Description("nvarchar-10")]
        public string BEDEN { get; set; }
        [Description("nvarchar-25")]
        public string MARKASI { get; set; }
        [Description("nvarchar-25")]
        public string MODELI { get; set; }
        [Description("int")]
        public int ENTRYKDVDEPARTMAN { get; set; }
        [Description("nvarchar-7")]
        public string BIRIMI_2 { get; set; }
        [Description("int")]
        public int WEBDE_GORUNSUN { get; set; }
        [Description("int")]
        public int AKTIF { get; set; }
        [Description("int")]
        public int SIPARIS_DURUMU { get; set; }
        [Description("float")]
        public decimal PAZARLAMACI_KAR_ORANI { get; set; }
        [Description("nvarchar-125")]
        public string STOK_ADI_YD { get; set; }
        [Description("float")]
        public decimal BIRIM_AGIRLIK { get; set; }
        [Description("int")]
        public int STISK1_KULLAN { get; set; }
        [Description("float")]
        public decimal STISK1_ORANI { get; set; }
        [Description("int")]
        public int STISK2_KULLAN { get; set; }
        [Description("float")]
        public decimal STISK2_ORANI { get; set; }
        [Description("int")]
        public int STISK3_KULLAN { get; set; }
        [Description("float")]
        public decimal STISK3_ORANI { get; set; }
        [Description("int")]
        public int ASORTI_KULLAN { get; set; }
        [Description("nvarchar-0")]
        public string ETICARET_ACIKLAMA { get; set; }
        [Description("int")]
        public int SERINO_KULLAN { get; set; }
        [Description("nvarchar-15")]
        public string OZELLIK_TANIMI { get; set; }
        [Description("float")]
        public decimal KDV_ORANI_ALIS { get; set; }
        /// <summary>
        /// Unlike BLKODU and BLEKOZELLIK_KODU, which are int, this one is a float column held as
        /// decimal.
        /// </summary>
        [Description("float")]
        public decimal BASIT_URETIM_BLKODU { get; set; }
        [Description("nvarchar-75")]
        public string RESIM_YOLU { get; set; }
        [Description("float")]
        public decimal MRP_MAKINE_MINBSL_MIKTARI { get; set; }
        [Description("int")]
        public int ALISISK1_KULLAN { get; set; }
        [Description("float")]
        public decimal ALISISK1_ORANI { get; set; }
        [Description("int")]
        public int ALISISK2_KULLAN { get; set; }
        [Description("float")]
        public decimal ALISISK2_ORANI { get; set; }
        [Description("int")]
        public int ALISISK3_KULLAN { get; set; }
        [Description("float")]
        public decimal ALISISK3_ORANI { get; set; }
        [Description("float")]
        public decimal TEVKIFAT_ORANI_1 { get; set; }
        [Description("float")]
        public decimal TEVKIFAT_ORANI_2 { get; set; }
        [Description("int")]
        public int KDV_85_KULLAN { get; set; }
        [Description("nvarchar-15")]
        public string MUH_MALIYET_HESABI { get; set; }
        [Description("float")]
        public decimal PAZARLAMACI_PRIM_TUTARI { get; set; }
        [Description("float")]
        public decimal BIRIM_AGIRLIK_BRUT { get; set; }
        [Description("int")]
        public int FORMUL_HACIM { get; set; }
        [Description("int")]
        public int OFFLINE_DURUM { get; set; }
        [Description("int")]
        public int OFFLINEBLSTKODU { get; set; }
        [Description("int")]
        public int SERILOT_MALIYET_ESLESTIR { get; set; }
        [Description("int")]
        public int LOT_PARCALANABILIR { get; set; }
        [Description("float")]
        public decimal KDV_ORANI_SATIS_TPT { get; set; }
        [Description("nvarchar-25")]
        public string PDA_ENTEGRASYON { get; set; }
        [Description("float")]
        public decimal BONUS_ORANI { get; set; }
        [Description("float")]
        public decimal BONUS_BRFYT { get; set; }
        [Description("nvarchar-10")]
        public string SOURCE_APP { get; set; }
        [Description("nvarchar-15")]
        public string MUH_SATIS_IND { get; set; }
        [Description("int")]
        public int BLEKOZELLIK_KODU { get; set; }
        [Description("float")]
        public decimal VARS_ISLEM_MIKTARI { get; set; }
        [Description("int")]
        public int BARKOD_TIPI { get; set; }
        [Description("nvarchar-0")]
        public string ACIKLAMA4 { get; set; }
        /// <summary>
        /// OFFLINE_GUID is a 20-character nvarchar held as a string, not System.Guid, so this class
        /// applies no Guid parsing or formatting.
        /// </summary>
        [Description("nvarchar-20")]
        public string OFFLINE_GUID { get; set; }
        [Description("nvarchar-3")]
        public string KDV_ISTISNA_KODU { get; set; }
        [Description("int")]
        public int DEPOZITO_BLSTKODU { get; set; }
        [Description("nvarchar-6")]
        public string GTIP_NO { get; set; }
        [Description("int")]
        public int YERLI_URETIM { get; set; }
        [Description("nvarchar-17")]
        public string URETIM_YERI { get; set; }
        /// <summary>
        /// Last column of the layout. A new column is added as another property with its own
        /// Description, and nothing else in this class has to change.
        /// </summary>
        [Description("nvarchar-2")]
        public string TEVKIFAT_KODU { get; set; }
    }
}
