/*
 * Holds one contact row of an ERP account as plain data. Each public auto-property stands for a
 * column, and its Description attribute gives the SQL type as text, such as int, bit, datetime,
 * tinyint, or nvarchar with its length after a dash. The class adds no behaviour; reading and
 * writing rows come from what it inherits from MIKROBASE. Every column carries the prefix mye_,
 * and the block from mye_Guid to mye_special3 recurs under other prefixes in MUHASEBE_FISLERI and
 * MUHASEBE_HESAP_PLANI.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's account contacts table (CARI_HESAP_YETKILILERI) whatever the ERP version: the key of versions 15 and later (mye_Guid), the columns of the V15 layout. Reading, inserting and updating go through MIKROBASE, which takes the table name from
    /// the class name and the column list from the live table, so columns a version lacks are left out.
    /// </summary>
    public class CARI_HESAP_YETKILILERI : MIKROBASE
    {
        /// <summary>
        /// No property has an initializer, so a new instance starts with null strings, zero
        /// numbers, false flags and dates at DateTime.MinValue.
        /// </summary>
        public CARI_HESAP_YETKILILERI() : base()
        {
        }

        /// <summary>
        /// Only this tag ends in an asterisk, which sets the key column apart from the plain type
        /// tags; its value is held as a 16-byte Guid.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid mye_Guid { get; set; }
        /// <summary>
        /// int columns map to C# int, and both are 32-bit signed, so the property covers exactly
        /// the column's range.
        /// </summary>
        [Description("int")]
        public int mye_RECno { get; set; }
        [Description("int")]
        public int mye_RECid_DBCno { get; set; }
        [Description("int")]
        public int mye_RECid_RECno { get; set; }
        [Description("int")]
        public int mye_SpecRECno { get; set; }
        /// <summary>
        /// bit maps to bool, so an unset flag and a stored false look the same.
        /// </summary>
        [Description("bit")]
        public bool mye_iptal { get; set; }
        [Description("int")]
        public int mye_fileid { get; set; }
        [Description("bit")]
        public bool mye_hidden { get; set; }
        [Description("bit")]
        public bool mye_kilitli { get; set; }
        [Description("bit")]
        public bool mye_degisti { get; set; }
        [Description("int")]
        public int mye_checksum { get; set; }
        [Description("int")]
        public int mye_create_user { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which lies below the smallest value the SQL
        /// datetime type can hold, so each datetime column here needs a real value before it can be
        /// stored.
        /// </summary>
        [Description("datetime")]
        public DateTime mye_create_date { get; set; }
        [Description("int")]
        public int mye_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime mye_lastup_date { get; set; }
        /// <summary>
        /// The number after the dash is the length in characters. The string property does not
        /// enforce it, so values for the three special columns must stay within 4 characters.
        /// </summary>
        [Description("nvarchar-4")]
        public string mye_special1 { get; set; }
        [Description("nvarchar-4")]
        public string mye_special2 { get; set; }
        [Description("nvarchar-4")]
        public string mye_special3 { get; set; }
        [Description("nvarchar-25")]
        public string mye_cari_kod { get; set; }
        [Description("int")]
        public int mye_adres_no { get; set; }
        [Description("nvarchar-30")]
        public string mye_isim { get; set; }
        [Description("nvarchar-30")]
        public string mye_soyisim { get; set; }
        [Description("datetime")]
        public DateTime mye_dogum_tarihi { get; set; }
        [Description("datetime")]
        public DateTime mye_evlilik_tarihi { get; set; }
        [Description("nvarchar-30")]
        public string mye_es_isim { get; set; }
        [Description("datetime")]
        public DateTime mye_es_dogum_tarihi { get; set; }
        /// <summary>
        /// tinyint maps to byte, whose range of 0 to 255 is the column's own, so mye_unvan,
        /// mye_hitap, mye_hisse and mye_tahsil cannot be set out of range.
        /// </summary>
        [Description("tinyint")]
        public byte mye_unvan { get; set; }
        [Description("tinyint")]
        public byte mye_hitap { get; set; }
        [Description("tinyint")]
        public byte mye_hisse { get; set; }
        [Description("tinyint")]
        public byte mye_tahsil { get; set; }
        [Description("nvarchar-5")]
        public string mye_dahili_telno { get; set; }
        [Description("nvarchar-50")]
        public string mye_email_adres { get; set; }
        [Description("nvarchar-17")]
        public string mye_cep_telno { get; set; }
        [Description("nvarchar-20")]
        public string mye_tc_kimlikno { get; set; }
        [Description("nvarchar-20")]
        public string mye_vergi_dairesi { get; set; }
        [Description("nvarchar-20")]
        public string mye_vergi_kimlikno { get; set; }
        [Description("nvarchar-30")]
        public string mye_dogum_yeri { get; set; }
        [Description("nvarchar-50")]
        public string mye_ev_cadde { get; set; }
        [Description("nvarchar-50")]
        public string mye_ev_mahalle { get; set; }
        [Description("nvarchar-50")]
        public string mye_ev_sokak { get; set; }
        [Description("nvarchar-25")]
        public string mye_ev_Semt { get; set; }
        [Description("nvarchar-10")]
        public string mye_ev_Apt_No { get; set; }
        [Description("nvarchar-10")]
        public string mye_ev_Daire_No { get; set; }
        [Description("nvarchar-8")]
        public string mye_ev_posta_kodu { get; set; }
        [Description("nvarchar-15")]
        public string mye_ev_ilce { get; set; }
        [Description("nvarchar-15")]
        public string mye_ev_il { get; set; }
        [Description("nvarchar-15")]
        public string mye_ev_ulke { get; set; }
        [Description("nvarchar-10")]
        public string mye_ev_adres_kodu { get; set; }
        /// <summary>
        /// The three phone columns mye_cep_telno, mye_is_telno and mye_ev_telno share the length
        /// 17, while mye_dahili_telno allows only 5 characters.
        /// </summary>
        [Description("nvarchar-17")]
        public string mye_is_telno { get; set; }
        [Description("nvarchar-17")]
        public string mye_ev_telno { get; set; }
        [Description("nvarchar-80")]
        public string mye_KEP_adresi { get; set; }
        [Description("bit")]
        public bool mye_mutabakat_yetkilisi_fl { get; set; }
    }
}
