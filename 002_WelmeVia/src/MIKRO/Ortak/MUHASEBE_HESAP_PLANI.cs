/*
 * Holds one row of MUHASEBE_HESAP_PLANI as plain data, with one public auto-property per column.
 * Each property has a Description attribute giving the SQL type as text and, for nvarchar, the
 * length after a dash. Behaviour comes only from MIKROBASE. The prefix is muh_, and the block up
 * to muh_special3 matches the one in CARI_HESAP_YETKILILERI and MUHASEBE_FISLERI.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's chart of accounts (MUHASEBE_HESAP_PLANI) whatever the ERP version: the key of versions 15 and later (muh_Guid) and the columns of the V15 layout. Reading, inserting and updating go through MIKROBASE, which takes the table name from
    /// the class name and the column list from the live table, so columns a version lacks are left out.
    /// </summary>
    public class MUHASEBE_HESAP_PLANI : MIKROBASE
    {
        /// <summary>
        /// With no initializers, a new instance starts with null strings, zero numbers, false flags
        /// and DateTime.MinValue dates.
        /// </summary>
        public MUHASEBE_HESAP_PLANI() : base()
        {
        }

        /// <summary>
        /// The trailing asterisk sets the muh_Guid tag apart from all other tags in the class; it
        /// is the row's only Guid column.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid muh_Guid { get; set; }
        [Description("int")]
        public int muh_RECno { get; set; }
        [Description("int")]
        public int muh_RECid_DBCno { get; set; }
        [Description("int")]
        public int muh_RECid_RECno { get; set; }
        [Description("int")]
        public int muh_SpecRECno { get; set; }
        [Description("bit")]
        public bool muh_iptal { get; set; }
        [Description("int")]
        public int muh_fileid { get; set; }
        [Description("bit")]
        public bool muh_hidden { get; set; }
        [Description("bit")]
        public bool muh_kilitli { get; set; }
        [Description("bit")]
        public bool muh_degisti { get; set; }
        [Description("int")]
        public int muh_checksum { get; set; }
        [Description("int")]
        public int muh_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime muh_create_date { get; set; }
        [Description("int")]
        public int muh_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime muh_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string muh_special1 { get; set; }
        [Description("nvarchar-4")]
        public string muh_special2 { get; set; }
        [Description("nvarchar-4")]
        public string muh_special3 { get; set; }
        /// <summary>
        /// muh_hesap_kod allows 25 characters, the same length as fis_hesap_kod, while the sto_muh_
        /// code columns of STOKLAR allow 40.
        /// </summary>
        [Description("nvarchar-25")]
        public string muh_hesap_kod { get; set; }
        /// <summary>
        /// Both name columns allow 90 characters; the string properties do not enforce that length.
        /// </summary>
        [Description("nvarchar-90")]
        public string muh_hesap_isim1 { get; set; }
        [Description("nvarchar-90")]
        public string muh_hesap_isim2 { get; set; }
        [Description("tinyint")]
        public byte muh_hesap_tip { get; set; }
        [Description("tinyint")]
        public byte muh_doviz_cinsi { get; set; }
        [Description("bit")]
        public bool muh_kurfarki_fl { get; set; }
        [Description("tinyint")]
        public byte muh_sorum_merk { get; set; }
        /// <summary>
        /// Like every datetime column, muh_kilittarihi needs a value other than DateTime.MinValue
        /// before a write, because that default lies below the SQL datetime range.
        /// </summary>
        [Description("datetime")]
        public System.DateTime muh_kilittarihi { get; set; }
        [Description("tinyint")]
        public byte muh_hes_dav_bicimi { get; set; }
        /// <summary>
        /// The tinyint columns are bytes, so each holds 0 to 255 and no other value.
        /// </summary>
        [Description("tinyint")]
        public byte muh_kdv_tipi { get; set; }
        [Description("tinyint")]
        public byte muh_calisma_sekli { get; set; }
        [Description("tinyint")]
        public byte muh_maliyet_dagitim_sekli { get; set; }
        [Description("nvarchar-4")]
        public string muh_grupkodu { get; set; }
        [Description("bit")]
        public bool muh_enf_fark_maliyet_fl { get; set; }
        [Description("tinyint")]
        public byte muh_kdv_dagitim_sekli { get; set; }
        [Description("bit")]
        public bool muh_miktar_oto_fl { get; set; }
        [Description("bit")]
        public bool muh_ticariden_bilgi_girisi_fl { get; set; }
        [Description("tinyint")]
        public byte muh_proje_detayi { get; set; }
        [Description("nvarchar-25")]
        public string muh_kesin_mizan_hesap_kodu { get; set; }
    }
}
