/*
 * Defines a row shape of hiz_-prefixed auto-properties, each tagged with a Description naming its
 * SQL-style type. The class carries data only. Many nvarchar-40 code fields appear twice: once in
 * a plain form and once in a form whose name contains ufrs_fark. Nothing links or checks the two
 * forms, so each must be set on its own. Description lengths are informational and are not
 * enforced by the setters.
 */
namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Derives from MIKROBASE, as do the other populated row classes in this namespace.
    /// </summary>
    public class V14_HIZMET_HESAPLARI : MIKROBASE
    {
        /// <summary>
        /// The empty constructor leaves every property at its language default.
        /// </summary>
        public V14_HIZMET_HESAPLARI()
        {
        }

        /// <summary>
        /// The only "int*" column in the class.
        /// </summary>
        [Description("int*")]
        public int hiz_RECno { get; set; }

        [Description("int")]
        public int hiz_RECid_DBCno { get; set; }

        [Description("int")]
        public int hiz_RECid_RECno { get; set; }

        /// <summary>
        /// This name uses "SpecRecno", while the sibling classes use "SpecRECno". Reflection
        /// lookups by name are case-sensitive by default, so the exact spelling matters.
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

        [Description("nvarchar-4")]
        public string hiz_special1 { get; set; }

        [Description("nvarchar-4")]
        public string hiz_special2 { get; set; }

        [Description("nvarchar-4")]
        public string hiz_special3 { get; set; }

        [Description("tinyint")]
        public byte hiz_tip { get; set; }

        /// <summary>
        /// The 25-character limit in the description is not checked, and a null value is allowed.
        /// </summary>
        [Description("nvarchar-25")]
        public string hiz_kod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_isim { get; set; }

        [Description("nvarchar-50")]
        public string hiz_yabanci_isim { get; set; }

        [Description("nvarchar-25")]
        public string hiz_tipkod { get; set; }

        [Description("nvarchar-25")]
        public string hiz_sinifkod { get; set; }

        [Description("nvarchar-25")]
        public string hiz_grupkod { get; set; }

        /// <summary>
        /// This is the first of eight nvarchar-40 code properties. Each one has a counterpart
        /// further down whose name adds ufrs_fark.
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
        /// The price is decimal although its description says float, and no currency conversion
        /// uses hiz_doviz_cinsi.
        /// </summary>
        [Description("float")]
        public decimal hiz_fiyat { get; set; }

        [Description("tinyint")]
        public byte hiz_doviz_cinsi { get; set; }

        [Description("nvarchar-4")]
        public string hiz_isk_grup { get; set; }

        /// <summary>
        /// A byte that holds 0–255, the same range as SQL tinyint.
        /// </summary>
        [Description("tinyint")]
        public byte hiz_KDV { get; set; }

        [Description("nvarchar-40")]
        public string hiz_muh_sat_isk_kod { get; set; }

        /// <summary>
        /// The name contains an uppercase I, which must be kept exactly as written for any lookup
        /// by name.
        /// </summary>
        [Description("nvarchar-40")]
        public string hiz_muh_aIiskmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string hiz_ilavemasmuhkod { get; set; }

        [Description("int")]
        public int hiz_operasyon_suresi { get; set; }

        [Description("tinyint")]
        public byte hiz_oivuygulama { get; set; }

        /// <summary>
        /// hiz_oivtutar is stored as given and is not derived from hiz_oivuygulama or hiz_oivturu.
        /// </summary>
        [Description("float")]
        public decimal hiz_oivtutar { get; set; }

        [Description("tinyint")]
        public byte hiz_oivturu { get; set; }

        /// <summary>
        /// This starts the eight ufrs_fark counterparts, in the same order as the plain codes
        /// above, each with the same nvarchar-40 description.
        /// </summary>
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

        /// <summary>
        /// The three efat strings are independent and default to null.
        /// </summary>
        [Description("nvarchar-15")]
        public string hiz_efat_sinif_listesi { get; set; }

        [Description("nvarchar-15")]
        public string hiz_efat_sinif_versiyonu { get; set; }

        [Description("nvarchar-20")]
        public string hiz_efat_sinif_kodu { get; set; }

    }
}
