/*
 * Defines a plain data class for one record whose properties use the adr_ prefix. Each property
 * carries a Description string naming a SQL column type and, for text, a width, and its C# type
 * follows the same mapping as in the other classes here. The first sixteen properties repeat the
 * shared cari_ and bol_ block with this prefix. The class adds no behavior to MIKROBASE.
 */
using Newtonsoft.Json;
using WelmeVia;
using WelmeVia.MIKRO;
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Holds only auto-properties. No value is checked, so the widths in the Description strings
    /// hold only if the caller keeps them.
    /// </summary>
    public class V16_CARI_HESAP_ADRESLERI : MIKROBASE
    {
        public V16_CARI_HESAP_ADRESLERI() { }

        [Description("uniqueidentifier*")]
        public Guid adr_Guid { get; set; }


        [Description("int")]
        public int adr_DBCno { get; set; }


        [Description("int")]
        public int adr_SpecRECno { get; set; }


        [Description("bit")]
        public bool adr_iptal { get; set; }


        [Description("int")]
        public int adr_fileid { get; set; }


        [Description("bit")]
        public bool adr_hidden { get; set; }


        [Description("bit")]
        public bool adr_kilitli { get; set; }


        [Description("bit")]
        public bool adr_degisti { get; set; }


        [Description("int")]
        public int adr_checksum { get; set; }


        [Description("int")]
        public int adr_create_user { get; set; }


        [Description("datetime")]
        public DateTime adr_create_date { get; set; }


        [Description("int")]
        public int adr_lastup_user { get; set; }


        [Description("datetime")]
        public DateTime adr_lastup_date { get; set; }


        [Description("nvarchar-4")]
        public string adr_special1 { get; set; }


        [Description("nvarchar-4")]
        public string adr_special2 { get; set; }


        [Description("nvarchar-4")]
        public string adr_special3 { get; set; }


        /// <summary>
        /// Declared 25 wide, like cari_kod in V16_CARI_HESAPLAR, so a value copied between the two
        /// fits either one.
        /// </summary>
        [Description("nvarchar-25")]
        public string adr_cari_kod { get; set; }


        /// <summary>
        /// This is an int, the same type as cari_fatura_adres_no and cari_sevk_adres_no.
        /// </summary>
        [Description("int")]
        public int adr_adres_no { get; set; }


        [Description("bit")]
        public bool adr_aprint_fl { get; set; }


        [Description("nvarchar-50")]
        public string adr_cadde { get; set; }


        [Description("nvarchar-50")]
        public string adr_mahalle { get; set; }


        [Description("nvarchar-50")]
        public string adr_sokak { get; set; }


        [Description("nvarchar-25")]
        public string adr_Semt { get; set; }


        [Description("nvarchar-10")]
        public string adr_Apt_No { get; set; }


        [Description("nvarchar-10")]
        public string adr_Daire_No { get; set; }


        [Description("nvarchar-8")]
        public string adr_posta_kodu { get; set; }


        [Description("nvarchar-50")]
        public string adr_ilce { get; set; }


        [Description("nvarchar-50")]
        public string adr_il { get; set; }


        [Description("nvarchar-50")]
        public string adr_ulke { get; set; }


        [Description("nvarchar-10")]
        public string adr_Adres_kodu { get; set; }


        [Description("nvarchar-5")]
        public string adr_tel_ulke_kodu { get; set; }


        [Description("nvarchar-5")]
        public string adr_tel_bolge_kodu { get; set; }


        /// <summary>
        /// Phone parts are strings, so a leading zero in a value like "0212" is kept. Each part is
        /// limited to the width in its attribute only by convention.
        /// </summary>
        [Description("nvarchar-10")]
        public string adr_tel_no1 { get; set; }


        [Description("nvarchar-10")]
        public string adr_tel_no2 { get; set; }


        [Description("nvarchar-10")]
        public string adr_tel_faxno { get; set; }


        [Description("nvarchar-10")]
        public string adr_tel_modem { get; set; }


        [Description("nvarchar-4")]
        public string adr_yon_kodu { get; set; }


        [Description("int")]
        public int adr_uzaklik_kodu { get; set; }


        [Description("nvarchar-25")]
        public string adr_temsilci_kodu { get; set; }


        [Description("nvarchar-127")]
        public string adr_ozel_not { get; set; }


        [Description("tinyint")]
        public byte adr_ziyaretperyodu { get; set; }


        [Description("float")]
        public decimal adr_ziyaretgunu { get; set; }


        /// <summary>
        /// The coordinates are held as decimal. Nothing here checks their range.
        /// </summary>
        [Description("float")]
        public decimal adr_gps_enlem { get; set; }


        [Description("float")]
        public decimal adr_gps_boylam { get; set; }


        [Description("tinyint")]
        public byte adr_ziyarethaftasi { get; set; }


        /// <summary>
        /// Seven separate bools, numbered _1 to _7, each start as false. They are not an array, so
        /// code that picks one by number has to name each property.
        /// </summary>
        [Description("bit")]
        public bool adr_ziygunu2_1 { get; set; }


        [Description("bit")]
        public bool adr_ziygunu2_2 { get; set; }


        [Description("bit")]
        public bool adr_ziygunu2_3 { get; set; }


        [Description("bit")]
        public bool adr_ziygunu2_4 { get; set; }


        [Description("bit")]
        public bool adr_ziygunu2_5 { get; set; }


        [Description("bit")]
        public bool adr_ziygunu2_6 { get; set; }


        [Description("bit")]
        public bool adr_ziygunu2_7 { get; set; }


        /// <summary>
        /// The two alias strings share the width of 120, which is the widest text width in this
        /// class.
        /// </summary>
        [Description("nvarchar-120")]
        public string adr_efatura_alias { get; set; }


        [Description("nvarchar-120")]
        public string adr_eirsaliye_alias { get; set; }
    }
}
