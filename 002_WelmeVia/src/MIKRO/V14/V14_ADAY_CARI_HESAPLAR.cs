namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// One row of the prospective customer account table. Unlike the V15 classes, it uses C#
    /// keyword types such as int, bool and string, but these are the same runtime types as
    /// System.Int32 and the others. The Description text still carries the database type and
    /// nvarchar length. Lengths are short and not enforced here. Postal codes allow 8 characters,
    /// town and province 15, phone numbers 10, extensions 5 and mobile numbers 17. Longer values
    /// must be trimmed or rejected before writing. The address fields repeat in two blocks (adr1,
    /// adr2) and the contact fields in five blocks (yetkili1 to yetkili5). A new field has to be
    /// added to each block to keep them aligned.
    /// </summary>
    public class V14_ADAY_CARI_HESAPLAR : MIKROBASE
    {
        /// <summary>
        /// Does nothing, so every string column starts null and every int and bool column starts at
        /// zero or false. The two DateTime columns start at DateTime.MinValue, outside the range a
        /// SQL Server datetime column accepts, and need real values before the row is saved.
        /// </summary>
        public V14_ADAY_CARI_HESAPLAR()
        {
        }
        /// <type>int</type>
        /// <remarks> adaycr_RECno int* sized </remarks>
        [System.ComponentModel.Description("int*")]
        public int adaycr_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_RECid_DBCno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_RECid_DBCno { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_RECid_RECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_RECid_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_SpecRECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_SpecRECno { get; set; }

        /// <type>bool</type>
        /// <remarks> adaycr_iptal bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public bool adaycr_iptal { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_fileid int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_fileid { get; set; }

        /// <type>bool</type>
        /// <remarks> adaycr_hidden bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public bool adaycr_hidden { get; set; }

        /// <type>bool</type>
        /// <remarks> adaycr_kilitli bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public bool adaycr_kilitli { get; set; }

        /// <type>bool</type>
        /// <remarks> adaycr_degisti bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public bool adaycr_degisti { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_checksum int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_checksum { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_create_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_create_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> adaycr_create_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime adaycr_create_date { get; set; }

        /// <type>int</type>
        /// <remarks> adaycr_lastup_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public int adaycr_lastup_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> adaycr_lastup_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime adaycr_lastup_date { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_special1 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public string adaycr_special1 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_special2 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public string adaycr_special2 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_special3 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public string adaycr_special3 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_kod nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public string adaycr_kod { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_unvan1 nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_unvan1 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_unvan2 nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_unvan2 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_sektor_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public string adaycr_sektor_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_bolge_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public string adaycr_bolge_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_grup_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public string adaycr_grup_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_temsilci_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public string adaycr_temsilci_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_wwwadresi nvarchar-30 sized </remarks>
        [System.ComponentModel.Description("nvarchar-30")]
        public string adaycr_wwwadresi { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_EMail nvarchar-80 sized </remarks>
        [System.ComponentModel.Description("nvarchar-80")]
        public string adaycr_EMail { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_cadde nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_adr1_cadde { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_sokak nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_adr1_sokak { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_posta_kodu nvarchar-8 sized </remarks>
        [System.ComponentModel.Description("nvarchar-8")]
        public string adaycr_adr1_posta_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_ilce nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public string adaycr_adr1_ilce { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_il nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public string adaycr_adr1_il { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_ulke nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public string adaycr_adr1_ulke { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_adres_kodu nvarchar-10 sized </remarks>
        [System.ComponentModel.Description("nvarchar-10")]
        public string adaycr_adr1_adres_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_tel_ulke_kodu nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_adr1_tel_ulke_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_tel_bolge_kodu nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_adr1_tel_bolge_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr1_tel_no1 nvarchar-10 sized </remarks>
        [System.ComponentModel.Description("nvarchar-10")]
        public string adaycr_adr1_tel_no1 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_cadde nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_adr2_cadde { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_sokak nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_adr2_sokak { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_posta_kodu nvarchar-8 sized </remarks>
        [System.ComponentModel.Description("nvarchar-8")]
        public string adaycr_adr2_posta_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_ilce nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public string adaycr_adr2_ilce { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_il nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public string adaycr_adr2_il { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_ulke nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public string adaycr_adr2_ulke { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_adres_kodu nvarchar-10 sized </remarks>
        [System.ComponentModel.Description("nvarchar-10")]
        public string adaycr_adr2_adres_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_tel_ulke_kodu nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_adr2_tel_ulke_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_tel_bolge_kodu nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_adr2_tel_bolge_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_adr2_tel_no1 nvarchar-10 sized </remarks>
        [System.ComponentModel.Description("nvarchar-10")]
        public string adaycr_adr2_tel_no1 { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili1_isim nvarchar-60 sized </remarks>
        [System.ComponentModel.Description("nvarchar-60")]
        public string adaycr_yetkili1_isim { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili1_dahili_telno nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_yetkili1_dahili_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili1_email_adres nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_yetkili1_email_adres { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili1_cep_telno nvarchar-17 sized </remarks>
        [System.ComponentModel.Description("nvarchar-17")]
        public string adaycr_yetkili1_cep_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili2_isim nvarchar-60 sized </remarks>
        [System.ComponentModel.Description("nvarchar-60")]
        public string adaycr_yetkili2_isim { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili2_dahili_telno nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_yetkili2_dahili_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili2_email_adres nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_yetkili2_email_adres { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili2_cep_telno nvarchar-17 sized </remarks>
        [System.ComponentModel.Description("nvarchar-17")]
        public string adaycr_yetkili2_cep_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili3_isim nvarchar-60 sized </remarks>
        [System.ComponentModel.Description("nvarchar-60")]
        public string adaycr_yetkili3_isim { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili3_dahili_telno nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_yetkili3_dahili_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili3_email_adres nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_yetkili3_email_adres { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili3_cep_telno nvarchar-17 sized </remarks>
        [System.ComponentModel.Description("nvarchar-17")]
        public string adaycr_yetkili3_cep_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili4_isim nvarchar-60 sized </remarks>
        [System.ComponentModel.Description("nvarchar-60")]
        public string adaycr_yetkili4_isim { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili4_dahili_telno nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_yetkili4_dahili_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili4_email_adres nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_yetkili4_email_adres { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili4_cep_telno nvarchar-17 sized </remarks>
        [System.ComponentModel.Description("nvarchar-17")]
        public string adaycr_yetkili4_cep_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili5_isim nvarchar-60 sized </remarks>
        [System.ComponentModel.Description("nvarchar-60")]
        public string adaycr_yetkili5_isim { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili5_dahili_telno nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public string adaycr_yetkili5_dahili_telno { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili5_email_adres nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public string adaycr_yetkili5_email_adres { get; set; }

        /// <type>string</type>
        /// <remarks> adaycr_yetkili5_cep_telno nvarchar-17 sized </remarks>
        [System.ComponentModel.Description("nvarchar-17")]
        public string adaycr_yetkili5_cep_telno { get; set; }
    }
}
