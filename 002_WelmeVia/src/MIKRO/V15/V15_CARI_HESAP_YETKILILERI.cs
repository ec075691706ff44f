/*
 * Holds one record of person and contact values as public auto-properties on a MIKROBASE subclass,
 * with no logic of its own. Each property carries a DescriptionAttribute naming a SQL column type,
 * with the nvarchar length after the hyphen. The leading block, from mye_RECno through
 * mye_special3, matches the chaek_ block of V15_CARI_HESAP_HAREKETLERI_EK field for field under
 * the mye_ prefix.
 */
namespace WelmeVia.MIKRO.V15
{
    using System;

    public class V15_CARI_HESAP_YETKILILERI : MIKROBASE
    {
        /// <summary>
        /// Assigns nothing, so unless the base constructor does, ints and bytes start at 0, bools
        /// at false, dates at DateTime.MinValue and strings at null.
        /// </summary>
        public V15_CARI_HESAP_YETKILILERI()
        {
        }

        /// <summary>
        /// "int*" appears only on this property in the class. Attribute parsers see the asterisk as
        /// part of the type token.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int mye_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_RECid_RECno { get; set; }

        /// <summary>
        /// Casing differs from the matching fields in the other class: mye_SpecRECno and
        /// mye_checksum versus chaek_SpecRecNo and chaek_CheckSum. Case-sensitive name lookups
        /// shared by both classes therefore cannot use one spelling.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int mye_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime mye_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime mye_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string mye_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string mye_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string mye_special3 { get; set; }

        /// <summary>
        /// mye_cari_kod is an unchecked string and mye_adres_no an int, so an unset address number
        /// reads as 0.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string mye_cari_kod { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_adres_no { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_isim { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_soyisim { get; set; }

        /// <summary>
        /// The three dates are non-nullable, so an unknown date reads as DateTime.MinValue and
        /// cannot be told apart from one left unassigned.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime mye_dogum_tarihi { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime mye_evlilik_tarihi { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_es_isim { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime mye_es_dogum_tarihi { get; set; }

        /// <summary>
        /// Four tinyint fields stored as bytes (0 to 255). The class keeps them as raw numbers and
        /// maps none of them to text.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte mye_unvan { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte mye_hitap { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte mye_hisse { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte mye_tahsil { get; set; }

        /// <summary>
        /// Phone, e-mail and identity strings carry length limits only in their attributes. For
        /// example, mye_dahili_telno is described as five characters, yet any length is accepted
        /// here.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string mye_dahili_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_email_adres { get; set; }

        [System.ComponentModel.Description("nvarchar-17")]
        public string mye_cep_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string mye_tc_kimlikno { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string mye_vergi_dairesi { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string mye_vergi_kimlikno { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_dogum_yeri { get; set; }

        /// <summary>
        /// The mye_ev_ address fields are separate strings with no combined form. Each one can be
        /// null independently of the others.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_ev_cadde { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_ev_mahalle { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_ev_sokak { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string mye_ev_Semt { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string mye_ev_Apt_No { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string mye_ev_Daire_No { get; set; }

        [System.ComponentModel.Description("nvarchar-8")]
        public string mye_ev_posta_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string mye_ev_ilce { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string mye_ev_il { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string mye_ev_ulke { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string mye_ev_adres_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-17")]
        public string mye_is_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-17")]
        public string mye_ev_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-80")]
        public string mye_KEP_adresi { get; set; }

        /// <summary>
        /// The last property: a bool that stays false until a caller sets it.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool mye_mutabakat_yetkilisi_fl { get; set; }
    }
}
