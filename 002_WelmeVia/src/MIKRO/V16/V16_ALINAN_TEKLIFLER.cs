/*
 * Declares a data-only MIKROBASE subclass whose auto-properties are tagged with SQL Server type
 * names in Description attributes. Its altkl_ prefix covers a header block shared in shape with
 * V16_ADAY_CARI_HESAPLAR, followed by line-level fields. Those fields include party and document
 * keys, amounts, six discounts, four expenses, tax pointers and ten paired discount/expense flags.
 * No property validates or derives anything, so callers must keep related fields consistent
 * themselves.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// The constructor only calls the base constructor, so every field starts at its C# default.
    /// </summary>
    public class V16_ALINAN_TEKLIFLER:MIKROBASE
    {
        public V16_ALINAN_TEKLIFLER() : base()
        { }

        /// <summary>
        /// Only this identifier's Description has the trailing asterisk. The Guid fields further
        /// down use plain "uniqueidentifier".
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid altkl_Guid
        {
            get;
            set;
        }
        [Description("int")]
        public int altkl_DBCno
        {
            get;
            set;
        }
        [Description("int")]
        public int altkl_SpecRECno
        {
            get;
            set;
        }
        [Description("bit")]
        public bool altkl_iptal
        {
            get;
            set;
        }
        /// <summary>
        /// This is one of the few header properties written on one line. It behaves the same as the
        /// expanded ones around it.
        /// </summary>
        [Description("int")]
        public int altkl_fileid { get; set; }
        [Description("bit")]
        public bool altkl_hidden
        {
            get;
            set;
        }
        [Description("bit")]
        public bool altkl_kilitli { get; set; }
        [Description("bit")]
        public bool altkl_degisti
        {
            get;
            set;
        }
        [Description("int")]
        public int altkl_checksum { get; set; }
        [Description("int")]
        public int altkl_create_user { get; set; }
        [Description("datetime")]
        public DateTime altkl_create_date { get; set; }
        [Description("int")]
        public int altkl_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime altkl_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string altkl_special1
        {
            get;
            set;
        }
        [Description("nvarchar-4")]
        public string altkl_special2 { get; set; }
        [Description("nvarchar-4")]
        public string altkl_special3
        {
            get;
            set;
        }
        /// <summary>
        /// The firm number and branch number are plain ints that default to 0 when they are not
        /// assigned.
        /// </summary>
        [Description("int")]
        public int altkl_firmano { get; set; }
        [Description("int")]
        public int altkl_subeno { get; set; }
        /// <summary>
        /// The offer code sits beside two separate int counters, altkl_sira_no and altkl_satirno.
        /// Nothing here ties them together or checks that they are unique.
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_teklif_kodu { get; set; }
        [Description("int")]
        public int altkl_sira_no { get; set; }
        [Description("int")]
        public int altkl_satirno { get; set; }
        /// <summary>
        /// Every DateTime in this class starts as DateTime.MinValue, which falls below the range of
        /// the SQL datetime type, until a value is set.
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_tarihi { get; set; }
        [Description("nvarchar-50")]
        public string altkl_belge_no { get; set; }
        [Description("datetime")]
        public DateTime altkl_belge_tarih { get; set; }
        [Description("nvarchar-25")]
        public string altkl_cari_kodu { get; set; }
        [Description("int")]
        public int altkl_cari_adres_no { get; set; }
        /// <summary>
        /// This reference, like altkl_satal_talep_uid, altkl_siparis_uid and altkl_prosiparis_uid,
        /// is Guid.Empty whenever it is unset.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid altkl_cari_yetkili_uid { get; set; }
        [Description("datetime")]
        public DateTime altkl_teslimat_tarihi { get; set; }
        [Description("int")]
        public int altkl_odeme_plani { get; set; }
        [Description("nvarchar-4")]
        public string altkl_teslim_turu { get; set; }
        [Description("nvarchar-25")]
        public string altkl_proje_kodu { get; set; }
        [Description("nvarchar-25")]
        public string altkl_srmmrk_kodu { get; set; }
        [Description("nvarchar-25")]
        public string altkl_sorumlu_kodu { get; set; }
        /// <summary>
        /// Properties marked tinyint are C# byte, which gives the same 0 to 255 range as the SQL
        /// type.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_hareket_tipi { get; set; }
        [Description("nvarchar-25")]
        public string altkl_hareket_kodu { get; set; }
        /// <summary>
        /// Every amount, rate, discount and expense is declared as decimal, even though its
        /// Description reads "float".
        /// </summary>
        [Description("float")]
        public decimal altkl_miktar { get; set; }
        [Description("float")]
        public decimal altkl_birim_fiyati { get; set; }
        [Description("float")]
        public decimal altkl_tutar { get; set; }
        [Description("tinyint")]
        public byte altkl_doviz_cins { get; set; }
        [Description("float")]
        public decimal altkl_doviz_kur { get; set; }
        [Description("float")]
        public decimal altkl_alt_doviz_kur { get; set; }
        /// <summary>
        /// The six iskonto values and the four masraf values that follow are independent fields. No
        /// total is computed from them here.
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto1 { get; set; }
        [Description("float")]
        public decimal altkl_iskonto2 { get; set; }
        [Description("float")]
        public decimal altkl_iskonto3 { get; set; }
        [Description("float")]
        public decimal altkl_iskonto4 { get; set; }
        [Description("float")]
        public decimal altkl_iskonto5 { get; set; }
        [Description("float")]
        public decimal altkl_iskonto6 { get; set; }
        [Description("float")]
        public decimal altkl_masraf1 { get; set; }
        [Description("float")]
        public decimal altkl_masraf2 { get; set; }
        [Description("float")]
        public decimal altkl_masraf3 { get; set; }
        [Description("float")]
        public decimal altkl_masraf4 { get; set; }
        /// <summary>
        /// Each tax pointer is a byte that sits next to the decimal it accompanies:
        /// altkl_vergi_pntr with altkl_vergi, and altkl_masraf_vergi_pnt with altkl_masraf_vergi.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_vergi_pntr { get; set; }
        [Description("float")]
        public decimal altkl_vergi { get; set; }
        [Description("tinyint")]
        public byte altkl_masraf_vergi_pnt { get; set; }
        [Description("float")]
        public decimal altkl_masraf_vergi { get; set; }
        /// <summary>
        /// Ten byte fields run from isk_mas1 to isk_mas10, and ten bool fields, sat_iskmas1 to
        /// sat_iskmas10, follow them, numbered the same way.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas1 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas2 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas3 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas4 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas5 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas6 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas7 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas8 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas9 { get; set; }
        [Description("tinyint")]
        public byte altkl_isk_mas10 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas1 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas2 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas3 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas4 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas5 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas6 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas7 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas8 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas9 { get; set; }
        [Description("bit")]
        public bool altkl_sat_iskmas10 { get; set; }
        /// <summary>
        /// The tax-free flag is a bool that starts false. Nothing in this class adjusts altkl_vergi
        /// to match it.
        /// </summary>
        [Description("bit")]
        public bool altkl_vergisiz_fl { get; set; }
        [Description("int")]
        public int altkl_fiyat_liste_no { get; set; }
        [Description("nvarchar-25")]
        public string altkl_paket_kod { get; set; }
        [Description("int")]
        public int altkl_teslimdepo { get; set; }
        [Description("nvarchar-50")]
        public string altkl_aciklama { get; set; }
        [Description("int")]
        public int altkl_onaylayan_kullanici { get; set; }
        /// <summary>
        /// The status is stored as a raw byte, with no enumeration defined here to restrict its
        /// values.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_durumu { get; set; }
        [Description("uniqueidentifier")]
        public Guid altkl_satal_talep_uid { get; set; }
        [Description("uniqueidentifier")]
        public Guid altkl_siparis_uid { get; set; }
        [Description("uniqueidentifier")]
        public Guid altkl_prosiparis_uid { get; set; }
        [Description("tinyint")]
        public byte altkl_birim_pntr { get; set; }
        [Description("tinyint")]
        public byte altkl_cari_tipi { get; set; }
       
    }
}
