/*
 * Declares a MIKROBASE subclass that is pure data: it has only a constructor and public
 * auto-properties, with no logic of its own. Each property carries a Description string that names
 * a SQL Server type, and for text columns adds a length after a hyphen, such as "nvarchar-25".
 * Nothing here reads those strings, enforces the lengths or relates one property to another.
 * Callers fill the properties directly, and any unset property keeps the C# default for its type.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// The parameterless constructor only chains to MIKROBASE, so a new instance holds null
    /// strings, zero numbers, false flags, Guid.Empty and DateTime.MinValue.
    /// </summary>
    public class V16_ADAY_CARI_HESAPLAR:MIKROBASE
    {
          public  V16_ADAY_CARI_HESAPLAR():base()
        { }
        /// <summary>
        /// Only this property's Description ends in an asterisk, which marks it apart from plain
        /// "uniqueidentifier" entries. Until it is assigned, the value stays Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid adaycr_Guid
        {
            get;
            set;
        }
        /// <summary>
        /// The properties from adaycr_DBCno through adaycr_special3 use the same suffixes and types
        /// as the altkl_ block in V16_ALINAN_TEKLIFLER, so a change to this block's shape usually
        /// has a match to keep there.
        /// </summary>
        [Description("int")]
        public Int32 adaycr_DBCno
        {
            get;
            set;
        }
        [Description("int")]
        public Int32 adaycr_SpecRECno
        {
            get;
            set;
        }
        [Description("bit")]
        public bool adaycr_iptal
        {
            get;
            set;
        }
        [Description("int")]
        public Int32 adaycr_fileid
        {
            get;
            set;
        }
        [Description("bit")]
        public bool adaycr_hidden
        {
            get;
            set;
        }
        [Description("bit")]
        public bool adaycr_kilitli { get; set; }
        [Description("bit")]
        public bool adaycr_degisti
        {
            get;
            set;
        }
        [Description("int")]
        public Int32 adaycr_checksum
        {
            get;
            set;
        }
        [Description("int")]
        public int adaycr_create_user { get; set; }
        [Description("datetime")]
        public DateTime adaycr_create_date { get; set; }
        [Description("int")]
        public int adaycr_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime adaycr_lastup_date { get; set; }
        /// <summary>
        /// The "-4" width is only text in the attribute. The setter accepts strings of any length,
        /// so any limit has to be applied by the code that writes the value out.
        /// </summary>
        [Description("nvarchar-4")]
        public string adaycr_special1
        {
            get;
            set;
        }
        [Description("nvarchar-4")]
        public string adaycr_special2
        {
            get;
            set;
        }
        [Description("nvarchar-4")]
        public string adaycr_special3
        {
            get;
            set;
        }
        /// <summary>
        /// The code field shares its 25-character width with the sector, region, group and
        /// representative codes below it.
        /// </summary>
        [Description("nvarchar-25")]
        public string adaycr_kod
        {
            get;
            set;
        }
        [Description("nvarchar-127")]
        public string adaycr_unvan1 { get; set; }
        [Description("nvarchar-127")]
        public string adaycr_unvan2 { get; set; }
        [Description("nvarchar-25")]
        public string adaycr_sektor_kodu { get; set; }
        [Description("nvarchar-25")]
        public string adaycr_bolge_kodu { get; set; }
        [Description("nvarchar-25")]
        public string adaycr_grup_kodu { get; set; }
        [Description("nvarchar-25")]
        public string adaycr_temsilci_kodu
        {
            get;
            set;
        }
        /// <summary>
        /// The web address is given 30 characters, while adaycr_EMail below it gets 80.
        /// </summary>
        [Description("nvarchar-30")]
        public string adaycr_wwwadresi { get; set; }
        [Description("nvarchar-80")]
        public string adaycr_EMail
        {
            get;
            set;
        }


        /// <summary>
        /// The adr1_ fields here and the adr2_ fields from adaycr_adr2_cadde onward match name for
        /// name, with the same widths, so an edit to one address block is usually repeated in the
        /// other.
        /// </summary>
        [Description("nvarchar-50")]
        public string adaycr_adr1_cadde
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr1_mahalle
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr1_sokak
        {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string adaycr_adr1_Semt { get; set; }
        [Description("nvarchar-10")]
        public string adaycr_adr1_Apt_No
        {
            get;
            set;
        }
        [Description("nvarchar-10")]
        public string adaycr_adr1_Daire_No
        {
            get;
            set;
        }
        /// <summary>
        /// The postal code is limited to 8 characters. Like every string here, it is null until it
        /// is set.
        /// </summary>
        [Description("nvarchar-8")]
        public string adaycr_adr1_posta_kodu { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_adr1_ilce
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr1_il
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr1_ulke { get; set; }
        [Description("nvarchar-10")]
        public string adaycr_adr1_adres_kodu
        {
            get;
            set;
        }
        /// <summary>
        /// The phone number is held in three pieces: a 5-character country part, a 5-character area
        /// part and a 10-character number.
        /// </summary>
        [Description("nvarchar-5")]
        public string adaycr_adr1_tel_ulke_kodu
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_adr1_tel_bolge_kodu
        {
            get;
            set;
        }
        [Description("nvarchar-10")]
        public string adaycr_adr1_tel_no1
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr2_cadde
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr2_mahalle
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr2_sokak
        {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string adaycr_adr2_Semt { get; set; }
        [Description("nvarchar-10")]
        public string adaycr_adr2_Apt_No
        {
            get;
            set;
        }
        [Description("nvarchar-10")]
        public string adaycr_adr2_Daire_No
        {
            get;
            set;
        }
        [Description("nvarchar-8")]
        public string adaycr_adr2_posta_kodu { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_adr2_ilce
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr2_il
        {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string adaycr_adr2_ulke { get; set; }
        [Description("nvarchar-10")]
        public string adaycr_adr2_adres_kodu
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_adr2_tel_ulke_kodu
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_adr2_tel_bolge_kodu
        {
            get;
            set;
        }
        [Description("nvarchar-10")]
        public string adaycr_adr2_tel_no1
        {
            get;
            set;
        }
        /// <summary>
        /// Five yetkili blocks follow, numbered 1 to 5, and each has four fields with the same
        /// widths: name 60, internal extension 5, email 50 and mobile 17.
        /// </summary>
        [Description("nvarchar-60")]
        public string adaycr_yetkili1_isim
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_yetkili1_dahili_telno { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_yetkili1_email_adres { get; set; }
        /// <summary>
        /// At 17 characters, the mobile number is wider than the 10 used for the address phone
        /// numbers.
        /// </summary>
        [Description("nvarchar-17")]
        public string adaycr_yetkili1_cep_telno
        {
            get;
            set;
        }
        [Description("nvarchar-60")]
        public string adaycr_yetkili2_isim
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_yetkili2_dahili_telno { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_yetkili2_email_adres { get; set; }
        [Description("nvarchar-17")]
        public string adaycr_yetkili2_cep_telno
        {
            get;
            set;
        }
        [Description("nvarchar-60")]
        public string adaycr_yetkili3_isim
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_yetkili3_dahili_telno { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_yetkili3_email_adres { get; set; }
        [Description("nvarchar-17")]
        public string adaycr_yetkili3_cep_telno
        {
            get;
            set;
        }
        [Description("nvarchar-60")]
        public string adaycr_yetkili4_isim
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_yetkili4_dahili_telno { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_yetkili4_email_adres { get; set; }
        [Description("nvarchar-17")]
        public string adaycr_yetkili4_cep_telno
        {
            get;
            set;
        }
        [Description("nvarchar-60")]
        public string adaycr_yetkili5_isim
        {
            get;
            set;
        }
        [Description("nvarchar-5")]
        public string adaycr_yetkili5_dahili_telno { get; set; }
        [Description("nvarchar-50")]
        public string adaycr_yetkili5_email_adres { get; set; }
        [Description("nvarchar-17")]
        public string adaycr_yetkili5_cep_telno
        {
            get;
            set;
        }

    }
}
