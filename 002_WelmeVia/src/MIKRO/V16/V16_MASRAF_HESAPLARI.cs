/*
 * Carries one MASRAF_HESAPLARI row as typed auto-properties with no logic beyond the constructor.
 * Description strings name SQL types, and the property types follow them the same way as in the
 * other row classes here, with float held as decimal and tinyint as byte. After the sixteen shared
 * bookkeeping columns come name and code columns, a set of nvarchar-40 codes mirrored by ufrs_fark
 * versions, and numbered tax columns.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the MASRAF_HESAPLARI table in ERP version 16: the columns of the Ortak MASRAF_HESAPLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_MASRAF_HESAPLARI : MIKROBASE
    {
        /// <summary>
        /// Only chains to the base constructor; nothing is set, so strings are null and value types
        /// hold their defaults.
        /// </summary>
        public V16_MASRAF_HESAPLARI() : base()
        {
        }

        /// <summary>
        /// This Guid alone carries the asterisk, and the record column below is spelled
        /// his_Spec_Rec_no rather than as in dem_SpecRECno, a spelling a by-name copy has to match
        /// exactly.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid his_Guid { get; set; }

        [Description("int")]
        public int his_DBCno { get; set; }

        [Description("int")]
        public int his_Spec_Rec_no { get; set; }

        [Description("bit")]
        public bool his_iptal { get; set; }

        [Description("int")]
        public int his_fileid { get; set; }

        [Description("bit")]
        public bool his_hidden { get; set; }

        [Description("bit")]
        public bool his_kilitli { get; set; }

        [Description("bit")]
        public bool his_degisti { get; set; }

        [Description("int")]
        public int his_checksum { get; set; }

        [Description("int")]
        public int his_create_user { get; set; }

        [Description("datetime")]
        public DateTime his_create_date { get; set; }

        [Description("int")]
        public int his_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime his_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string his_special1 { get; set; }

        [Description("nvarchar-4")]
        public string his_special2 { get; set; }

        [Description("nvarchar-4")]
        public string his_special3 { get; set; }

        [Description("nvarchar-25")]
        public string his_kod { get; set; }

        /// <summary>
        /// his_isim is nvarchar-40 while his_yabanci_isim is nvarchar-50, so the two name widths
        /// differ.
        /// </summary>
        [Description("nvarchar-40")]
        public string his_isim { get; set; }

        [Description("nvarchar-50")]
        public string his_yabanci_isim { get; set; }

        [Description("nvarchar-25")]
        public string his_tipkod { get; set; }

        [Description("nvarchar-25")]
        public string his_sinifkod { get; set; }

        [Description("nvarchar-25")]
        public string his_grupkod { get; set; }

        /// <summary>
        /// Six nvarchar-40 columns, his_muhkod through his_ilavemasmuhkod with his_dovcinsi among
        /// them, are mirrored in the same order by the six ufrs_fark columns starting at
        /// his_ufrs_fark_muhkod; names such as his_muh_aIiskmuhkod keep their spelling.
        /// </summary>
        [Description("nvarchar-40")]
        public string his_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_mal_yan_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_kkeg_muhkod { get; set; }

        [Description("tinyint")]
        public byte his_dovcinsi { get; set; }

        [Description("nvarchar-40")]
        public string his_muh_sat_isk_kod { get; set; }

        [Description("nvarchar-40")]
        public string his_muh_aIiskmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_ilavemasmuhkod { get; set; }

        [Description("tinyint")]
        public byte his_oivuygulama { get; set; }

        /// <summary>
        /// his_oivtutar is SQL float held as decimal; Convert.ToDecimal on a double past decimal's
        /// range, about 7.9e28, throws OverflowException.
        /// </summary>
        [Description("float")]
        public decimal his_oivtutar { get; set; }

        [Description("tinyint")]
        public byte his_oivturu { get; set; }

        [Description("nvarchar-40")]
        public string his_ufrs_fark_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_mal_yan_ufrs_fark_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_kkeg_ufrs_fark_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_muh_sat_isk_ufrs_fark_kod { get; set; }

        [Description("nvarchar-40")]
        public string his_muh_aIiskufrs_fark_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string his_ilavemasufrs_fark_muhkod { get; set; }

        [Description("nvarchar-10")]
        public string his_birim_ad { get; set; }

        [Description("tinyint")]
        public byte his_bsbayadahil { get; set; }

        /// <summary>
        /// The five numbered int columns, his_vergifonid_1 to his_vergifonid_5, give a fixed count;
        /// a sixth would need a new property.
        /// </summary>
        [Description("int")]
        public int his_vergifonid_1 { get; set; }

        [Description("int")]
        public int his_vergifonid_2 { get; set; }

        [Description("int")]
        public int his_vergifonid_3 { get; set; }

        [Description("int")]
        public int his_vergifonid_4 { get; set; }

        [Description("int")]
        public int his_vergifonid_5 { get; set; }

        [Description("tinyint")]
        public byte his_KDV { get; set; }

        [Description("tinyint")]
        public byte his_kkegtipi { get; set; }

        [Description("tinyint")]
        public byte his_nazim_hesap_isleyis { get; set; }

        /// <summary>
        /// his_nazim_oran is a decimal between a tinyint code and two nvarchar-40 codes, borc and
        /// alacak, each set on its own.
        /// </summary>
        [Description("float")]
        public decimal his_nazim_oran { get; set; }

        [Description("nvarchar-40")]
        public string his_nazim_muhkod_borc { get; set; }

        [Description("nvarchar-40")]
        public string his_nazim_muhkod_alacak { get; set; }
    }
}
