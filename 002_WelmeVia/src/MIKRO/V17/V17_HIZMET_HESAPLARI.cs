/*
 * Holds one hiz_ record as settable properties on a MIKROBASE subclass, each tagged with a
 * Description that names its SQL Server column type and, for nvarchar, its length. After the
 * shared leading columns it adds codes, names, many nvarchar-40 code fields, price and tax values,
 * and five numbered int fields. No property validates its value.
 */
namespace WelmeVia.MIKRO.V17
{
    using WelmeVia.MIKRO;
    using System;
    using System.ComponentModel;

 

    public class V17_HIZMET_HESAPLARI : MIKROBASE
    {
        /// <summary>
        /// The constructor does nothing, so numeric fields such as hiz_fiyat start at zero and
        /// strings start at null.
        /// </summary>
        public V17_HIZMET_HESAPLARI()
        {
        }

        #region Properties
        /// <summary>
        /// Only this Description ends in an asterisk, so its text is not a bare type name.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hiz_Guid { get; set; }

        [Description("int")]
        public int hiz_DBCno { get; set; }

        /// <summary>
        /// This is spelled SpecRecno here, while the other V17 classes use SpecRECno. Reflection
        /// lookups by name are case-sensitive by default, so code matching one spelling misses the
        /// other.
        /// </summary>
        [Description("int")]
        public int hiz_SpecRecno { get; set; }

        [Description("bit")]
        public bool hiz_iptal { get; set; }

        [Description("int")]
        public int hiz_fileid { get; set; }

        [Description("bit")]
        public bool hiz_hidden { get; set; }

        [Description("bit")]
        public bool hiz_kilitli { get; set; }

        [Description("bit")]
        public bool hiz_degisti { get; set; }

        [Description("int")]
        public int hiz_checksum { get; set; }

        [Description("int")]
        public int hiz_create_user { get; set; }

        [Description("datetime")]
        public DateTime hiz_create_date { get; set; }

        [Description("int")]
        public int hiz_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime hiz_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string hiz_special1 { get; set; }

        [Description("nvarchar-127")]
        public string hiz_special2 { get; set; }

        [Description("nvarchar-127")]
        public string hiz_special3 { get; set; }

        [Description("int")]
        public int hiz_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string hiz_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string hiz_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string hiz_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string hiz_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string hiz_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte hiz_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string hiz_ExternalProgramId { get; set; }

        [Description("int")]
        public int hiz_Hash { get; set; }

        /// <summary>
        /// tinyint maps to byte, so the values run from 0 to 255, and an int of 256 cast unchecked
        /// wraps to 0.
        /// </summary>
        [Description("tinyint")]
        public byte hiz_tip { get; set; }

        [Description("nvarchar-25")]
        public string hiz_kod { get; set; }

        [Description("nvarchar-127")]
        public string hiz_isim { get; set; }

        [Description("nvarchar-127")]
        public string hiz_yabanci_isim { get; set; }

        [Description("nvarchar-25")]
        public string hiz_tipkod { get; set; }

        [Description("nvarchar-25")]
        public string hiz_sinifkod { get; set; }

        [Description("nvarchar-25")]
        public string hiz_grupkod { get; set; }

        /// <summary>
        /// Each nvarchar-40 code field from here on is a separate string. Setting one leaves the
        /// others untouched, and they stay null if never assigned.
        /// </summary>
        [Description("nvarchar-40")]
        public string hiz_sat_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_sat_iade_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_mal_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_sat_mal_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_mal_yan_muh_kod { get; set; }

        /// <summary>
        /// The Description says float but the property is decimal, so the attribute text and the
        /// CLR type differ. SQL float is a double-precision value, and decimal cannot hold its full
        /// range, for example 1e300.
        /// </summary>
        [Description("float")]
        public decimal hiz_fiyat { get; set; }

        [Description("tinyint")]
        public byte hiz_doviz_cinsi { get; set; }

        [Description("nvarchar-4")]
        public string hiz_isk_grup { get; set; }

        /// <summary>
        /// It is typed byte, so it holds a whole number from 0 to 255 with no fractional part.
        /// </summary>
        [Description("tinyint")]
        public byte hiz_KDV { get; set; }

        [Description("nvarchar-40")]
        public string hiz_muh_sat_isk_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_muh_aIiskmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_ilavemasmuhkod { get; set; }

        [Description("int")]
        public int hiz_operasyon_suresi { get; set; }

        [Description("tinyint")]
        public byte hiz_oivuygulama { get; set; }

        /// <summary>
        /// This is the same float-described decimal as hiz_fiyat, with the same difference in
        /// range.
        /// </summary>
        [Description("float")]
        public decimal hiz_oivtutar { get; set; }

        [Description("tinyint")]
        public byte hiz_oivturu { get; set; }

        [Description("nvarchar-40")]
        public string hiz_sat_ufrs_fark_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_sat_iade_ufrs_fark_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_mal_ufrs_fark_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_sat_mal_ufrs_fark_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_mal_yan_ufrs_fark_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_muh_sat_ufrs_fark_isk_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_muh_aIiskufrs_fark_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_ilavemasufrs_fark_muhkod { get; set; }

        [Description("nvarchar-10")]
        public string hiz_birim_ad { get; set; }

        [Description("tinyint")]
        public byte hiz_bsbayadahil { get; set; }

        /// <summary>
        /// The five numbered ints from here to hiz_vergifonid_5 are independent properties, and
        /// nothing orders them or removes duplicates.
        /// </summary>
        [Description("int")]
        public int hiz_vergifonid_1 { get; set; }

        [Description("int")]
        public int hiz_vergifonid_2 { get; set; }

        [Description("int")]
        public int hiz_vergifonid_3 { get; set; }

        [Description("int")]
        public int hiz_vergifonid_4 { get; set; }

        [Description("int")]
        public int hiz_vergifonid_5 { get; set; }

        /// <summary>
        /// It is declared nvarchar-20, while the two fields after it are nvarchar-15. None of these
        /// limits is enforced here.
        /// </summary>
        [Description("nvarchar-20")]
        public string hiz_efat_sinif_kodu { get; set; }

        [Description("nvarchar-15")]
        public string hiz_efat_sinif_listesi { get; set; }

        [Description("nvarchar-15")]
        public string hiz_efat_sinif_versiyonu { get; set; }

        /// <summary>
        /// This is the last column, and like the other tinyint fields it reads 0 on a new instance.
        /// </summary>
        [Description("tinyint")]
        public byte hiz_Tevkifat_turu { get; set; }
    }

    #endregion
}
