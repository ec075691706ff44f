/*
 * Holds one record's values as public auto-properties, with no logic: callers set and read each
 * field directly, and nothing checks values, lengths or the order of assignment. Each property
 * carries a System.ComponentModel.DescriptionAttribute whose text names a SQL column type, such as
 * int, bit, float, tinyint or datetime, with the nvarchar length after a hyphen. Code can read
 * these strings through reflection or TypeDescriptor. The class itself never reads its own
 * attributes.
 */
namespace WelmeVia.MIKRO.V15
{
    using System;

    /// <summary>
    /// Inherits from MIKROBASE and adds only properties and an empty constructor, so this type
    /// contributes no behaviour beyond storing values.
    /// </summary>
    public class V15_CARI_HESAP_HAREKETLERI_EK : MIKROBASE
    {
        /// <summary>
        /// This constructor assigns nothing. Unless the base constructor does, a new instance
        /// starts with language defaults: 0 for int, byte and decimal, false for bool,
        /// DateTime.MinValue for each DateTime and null for every string.
        /// </summary>
        public V15_CARI_HESAP_HAREKETLERI_EK()
        {
        }

        /// <summary>
        /// "int*" is the only Description in this class with an asterisk. A parser that splits the
        /// text on the hyphen gets "int*" here as the type token, not "int", and has to handle the
        /// asterisk itself.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int chaek_RECno { get; set; }

        /// <summary>
        /// chaek_RECid_DBCno and chaek_RECid_RECno are two separate ints. The same _DBCno/_RECno
        /// pairing recurs below, and setting one half of a pair leaves the other at its default 0,
        /// since nothing links them.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chaek_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int chaek_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int chaek_SpecRecNo { get; set; }

        /// <summary>
        /// bit columns are plain bool with no nullable form, so a stored false and a never-assigned
        /// flag look the same to anyone reading the object.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool chaek_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int chaek_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool chaek_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool chaek_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool chaek_degisti { get; set; }

        /// <summary>
        /// chaek_CheckSum is stored exactly as assigned. The class never computes it from the other
        /// properties, so changing any other field leaves it as it was.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chaek_CheckSum { get; set; }

        [System.ComponentModel.Description("int")]
        public int chaek_create_user { get; set; }

        /// <summary>
        /// Non-nullable DateTime: an unset date reads as DateTime.MinValue. That is earlier than
        /// the smallest value a SQL Server datetime column accepts, so an unassigned date cannot be
        /// written to such a column as is.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime chaek_create_date { get; set; }

        /// <summary>
        /// The lastup user and date are not refreshed when other properties change. They hold
        /// whatever the caller last assigned, just like the create pair above.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chaek_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime chaek_lastup_date { get; set; }

        /// <summary>
        /// "nvarchar-4" records a four-character limit, but the auto-property accepts any string,
        /// including null or longer text. A five-character value passes here unchanged.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string chaek_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string chaek_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string chaek_special3 { get; set; }

        /// <summary>
        /// chaek_related_DBCno and chaek_related_RECno follow the same two-int pattern as the RECid
        /// pair, with no link kept between the halves.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chaek_related_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int chaek_related_RECno { get; set; }

        /// <summary>
        /// From here on the prefix changes from chaek_ to cha_. Every property described as float
        /// is declared decimal in C#, so the attribute text, not the property type, records the
        /// column type. This class performs no conversion between the two.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_mustahsil_borsa { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_mustahsil_bagkur { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_mustahsil_diger { get; set; }

        /// <summary>
        /// The cha_Hal properties are mostly decimal amounts, with bool _fl flags placed among
        /// them. Each flag is an independent property: setting one does not zero or alter any
        /// amount next to it.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalMSDF { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalHamaliye { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalStopaj { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalKomisyonu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalRusum { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalNavlunTut { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalRehinFuture { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalKomisyon { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalRehinSandikmiktari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalSandikVrMiktar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalSandikTutari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalSandikKDVTutari { get; set; }

        /// <summary>
        /// Spelling and casing vary in this group, for example cha_HalrehinSandikTutari,
        /// cha_HalrusumVergisiz_fl and cha_Halrusumsuz_fl next to cha_HalRusumKdv. Type.GetProperty
        /// matches names case-sensitively by default, so a name lookup has to use these exact
        /// forms.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalrehinSandikTutari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalHamaliyeKdv { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cha_HalHamaliyeVergisiz_fl { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalRusumKdv { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalDiger { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_HalDigerKdv { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cha_HalDigerVergisiz_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cha_HalrusumVergisiz_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool cha_Halrusumsuz_fl { get; set; }

        /// <summary>
        /// The sozlesme, ciroprim, bakimhar and avanstalep pairs each store two separate ints. A
        /// zero in one half says nothing about the other half.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_sozlesme_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_sozlesme_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_ciroprim_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_ciroprim_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_bakimhar_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_bakimhar_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_avanstalep_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_avanstalep_RECno { get; set; }

        /// <summary>
        /// The gidkatsoz pair uses lowercase recid_dbcno/recid_recno, unlike the RECid_DBCno casing
        /// above. The later servishar, periyodik and icraodeme pairs use this lowercase form too,
        /// so code that builds pair names needs both spellings.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_gidkatsoz_recid_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_gidkatsoz_recid_recno { get; set; }

        /// <summary>
        /// cha_Tevkifat_turu is a byte, so it holds 0 to 255, the same range as tinyint. Any value
        /// assignable here fits the described column type, and no value is rejected.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_Tevkifat_turu { get; set; }

        /// <summary>
        /// Ten numbered groups follow, 1 through 10, each with the same eleven suffixes in the same
        /// order: Yok, 31, 91, 21, 32, 61, 45, Tam, 102, 105, 107. The group number and suffix are
        /// joined without a separator, so cha_tevkifat1102 is group 1 with suffix 102, while group
        /// 10 with suffix 31 is cha_tevkifat1031.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat131 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat191 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat121 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat132 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat161 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat145 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1107 { get; set; }

        /// <summary>
        /// Group 2 repeats group 1's layout. Code that builds these names must place the group
        /// number before the suffix, so group 2 with suffix 102 gives cha_tevkifat2102.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat2Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat231 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat291 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat221 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat232 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat261 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat245 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat2Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat2102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat2105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat2107 { get; set; }

        /// <summary>
        /// Group 3 follows the same order. Every amount is an independent decimal, and nothing here
        /// sums a group or checks it against the others.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat3Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat331 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat391 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat321 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat332 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat361 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat345 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat3Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat3102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat3105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat3107 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat4Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat431 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat491 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat421 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat432 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat461 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat445 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat4Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat4102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat4105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat4107 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat5Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat531 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat591 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat521 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat532 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat561 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat545 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat5Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat5102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat5105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat5107 { get; set; }

        /// <summary>
        /// Group 6 follows the same layout. A value left unassigned in any group reads as 0, the
        /// same as an explicit zero.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat6Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat631 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat691 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat621 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat632 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat661 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat645 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat6Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat6102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat6105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat6107 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat7Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat731 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat791 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat721 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat732 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat761 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat745 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat7Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat7102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat7105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat7107 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat8Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat831 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat891 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat821 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat832 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat861 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat845 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat8Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat8102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat8105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat8107 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat9Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat931 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat991 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat921 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat932 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat961 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat945 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat9Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat9102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat9105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat9107 { get; set; }

        /// <summary>
        /// Group 10 is the last. Its two-digit number makes names such as cha_tevkifat10102, and a
        /// name-building loop over groups 1 to 10 with the eleven suffixes reaches exactly the
        /// properties declared above.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10Yok { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1031 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1091 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1021 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1032 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1061 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1045 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10Tam { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10102 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10105 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10107 { get; set; }

        /// <summary>
        /// Ten nvarchar-5 strings numbered 1 to 10, each null until assigned. The class does not
        /// tie cha_Istisna1 to tevkifat group 1 or enforce the five-character length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna1 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna2 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna3 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna4 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna5 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna6 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna7 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna8 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna9 { get; set; }

        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_Istisna10 { get; set; }

        /// <summary>
        /// cha_otv_tevkifat_turu and cha_otv_tevkifat_tam stand apart from the numbered groups.
        /// They are a byte (0 to 255) and a single decimal, with no link to cha_Tevkifat_turu.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_otv_tevkifat_turu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_otv_tevkifat_tam { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_servishar_recid_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_servishar_recid_recno { get; set; }

        /// <summary>
        /// An nvarchar-5 code stored as an unchecked string, so null or longer values pass here.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string cha_ozel_matrah_kodu { get; set; }

        /// <summary>
        /// Besides its recid pair, the periyodik set has a third int, cha_periyodik_donem_no. All
        /// three default to 0 and are set independently.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_periyodik_recid_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_periyodik_recid_recno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_periyodik_donem_no { get; set; }

        /// <summary>
        /// Five numbered slots, each an int id followed by a decimal amount with the same suffix.
        /// Slots are separate properties, so filling slot 2 while slot 1 stays at 0 is allowed
        /// here.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_vergifonid_1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_vergifontutari_1 { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_vergifonid_2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_vergifontutari_2 { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_vergifonid_3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_vergifontutari_3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_vergifonid_4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_vergifontutari_4 { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_vergifonid_5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal cha_vergifontutari_5 { get; set; }

        /// <summary>
        /// Two nvarchar-25 codes, each null until assigned, with the 25-character limit recorded
        /// only in the attribute.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_yolcuberaber_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_yetkiliaracikurumkodu { get; set; }

        /// <summary>
        /// The last two-int pair. Like the others, it uses the lowercase recid_ form and keeps no
        /// link between dbcno and recno.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_icraodeme_recid_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int cha_icraodeme_recid_recno { get; set; }
    }
}
