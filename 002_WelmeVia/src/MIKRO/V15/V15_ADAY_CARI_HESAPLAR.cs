/*
 * Models one table row as a flat set of public auto-properties, one per column, each tagged with a
 * System.ComponentModel Description string naming the column's database type, where text types add
 * a number after the dash. The class reads or writes no data itself and never checks a value
 * against its tag; any code that fills, stores or validates these objects does so from the
 * property names and tag strings.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_ADAY_CARI_HESAPLAR : MIKROBASE
    {

        /// <summary>
        /// The body is empty, so unless something else assigns them, ints start at 0, bools at
        /// false, strings at null and the two DateTime fields at DateTime.MinValue.
        /// </summary>
        public V15_ADAY_CARI_HESAPLAR()
        {

        }

        /// <summary>
        /// Only this property's tag carries an asterisk; the first property of V15_ALINAN_TEKLIFLER
        /// and of V15_MAKINALAR has the same int* tag.
        /// </summary>
        [Description("int*")]
        public int adaycr_RECno { get; set; }

        /// <summary>
        /// RECid is held as two separate ints. This pair and every field from RECno to special3
        /// recur, in the same order and with the same tags, in the other two V15 classes, differing
        /// only in prefix and, in V15_MAKINALAR, the casing of SpecRecno.
        /// </summary>
        [Description("int")]
        public int adaycr_RECid_DBCno { get; set; }

        [Description("int")]
        public int adaycr_RECid_RECno { get; set; }

        [Description("int")]
        public int adaycr_SpecRECno { get; set; }

        /// <summary>
        /// bool cannot hold null, so an unset flag and a stored false read the same.
        /// </summary>
        [Description("bit")]
        public bool adaycr_iptal { get; set; }

        [Description("int")]
        public int adaycr_fileid { get; set; }

        [Description("bit")]
        public bool adaycr_hidden { get; set; }

        [Description("bit")]
        public bool adaycr_kilitli { get; set; }

        [Description("bit")]
        public bool adaycr_degisti { get; set; }

        [Description("int")]
        public int adaycr_checksum { get; set; }

        [Description("int")]
        public int adaycr_create_user { get; set; }

        /// <summary>
        /// DateTime is not nullable here, so an unset date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Description("datetime")]
        public DateTime adaycr_create_date { get; set; }

        [Description("int")]
        public int adaycr_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime adaycr_lastup_date { get; set; }

        /// <summary>
        /// Tagged nvarchar-4, but the setter accepts a string of any length or null; the limit is
        /// only recorded, not enforced.
        /// </summary>
        [Description("nvarchar-4")]
        public string adaycr_special1 { get; set; }

        [Description("nvarchar-4")]
        public string adaycr_special2 { get; set; }

        [Description("nvarchar-4")]
        public string adaycr_special3 { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_kod { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_unvan1 { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_unvan2 { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_sektor_kodu { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_bolge_kodu { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_grup_kodu { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_temsilci_kodu { get; set; }

        [Description("nvarchar-30")]
        public string adaycr_wwwadresi { get; set; }

        /// <summary>
        /// EMail is tagged 80 wide, while each yetkili email field below is tagged 50, so a value
        /// copied from here can exceed the tag there.
        /// </summary>
        [Description("nvarchar-80")]
        public string adaycr_EMail { get; set; }

        /// <summary>
        /// adr1_ and adr2_ each hold the same fourteen suffixes with the same tags in the same
        /// order; nothing ties the two groups together, so a width changed in one stays as it was
        /// in the other.
        /// </summary>
        [Description("nvarchar-50")]
        public string adaycr_adr1_cadde { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_adr1_mahalle { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_adr1_sokak { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_adr1_Semt { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr1_Apt_No { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr1_Daire_No { get; set; }

        /// <summary>
        /// Held as text, so leading zeros survive.
        /// </summary>
        [Description("nvarchar-8")]
        public string adaycr_adr1_posta_kodu { get; set; }

        [Description("nvarchar-15")]
        public string adaycr_adr1_ilce { get; set; }

        [Description("nvarchar-15")]
        public string adaycr_adr1_il { get; set; }

        [Description("nvarchar-15")]
        public string adaycr_adr1_ulke { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr1_adres_kodu { get; set; }

        /// <summary>
        /// The phone number is split into three strings tagged 5, 5 and 10 wide, with no combined
        /// field.
        /// </summary>
        [Description("nvarchar-5")]
        public string adaycr_adr1_tel_ulke_kodu { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_adr1_tel_bolge_kodu { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr1_tel_no1 { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_adr2_cadde { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_adr2_mahalle { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_adr2_sokak { get; set; }

        [Description("nvarchar-25")]
        public string adaycr_adr2_Semt { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr2_Apt_No { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr2_Daire_No { get; set; }

        [Description("nvarchar-8")]
        public string adaycr_adr2_posta_kodu { get; set; }

        [Description("nvarchar-15")]
        public string adaycr_adr2_ilce { get; set; }

        [Description("nvarchar-15")]
        public string adaycr_adr2_il { get; set; }

        [Description("nvarchar-15")]
        public string adaycr_adr2_ulke { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr2_adres_kodu { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_adr2_tel_ulke_kodu { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_adr2_tel_bolge_kodu { get; set; }

        [Description("nvarchar-10")]
        public string adaycr_adr2_tel_no1 { get; set; }

        /// <summary>
        /// yetkili1_ to yetkili5_ are five groups of the same four suffixes, tagged 60, 5, 50 and
        /// 17; they are numbered properties rather than a collection, so code covering all five
        /// must name each one.
        /// </summary>
        [Description("nvarchar-60")]
        public string adaycr_yetkili1_isim { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_yetkili1_dahili_telno { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_yetkili1_email_adres { get; set; }

        [Description("nvarchar-17")]
        public string adaycr_yetkili1_cep_telno { get; set; }

        [Description("nvarchar-60")]
        public string adaycr_yetkili2_isim { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_yetkili2_dahili_telno { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_yetkili2_email_adres { get; set; }

        [Description("nvarchar-17")]
        public string adaycr_yetkili2_cep_telno { get; set; }

        [Description("nvarchar-60")]
        public string adaycr_yetkili3_isim { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_yetkili3_dahili_telno { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_yetkili3_email_adres { get; set; }

        [Description("nvarchar-17")]
        public string adaycr_yetkili3_cep_telno { get; set; }

        [Description("nvarchar-60")]
        public string adaycr_yetkili4_isim { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_yetkili4_dahili_telno { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_yetkili4_email_adres { get; set; }

        [Description("nvarchar-17")]
        public string adaycr_yetkili4_cep_telno { get; set; }

        [Description("nvarchar-60")]
        public string adaycr_yetkili5_isim { get; set; }

        [Description("nvarchar-5")]
        public string adaycr_yetkili5_dahili_telno { get; set; }

        [Description("nvarchar-50")]
        public string adaycr_yetkili5_email_adres { get; set; }

        [Description("nvarchar-17")]
        public string adaycr_yetkili5_cep_telno { get; set; }

    }
}
