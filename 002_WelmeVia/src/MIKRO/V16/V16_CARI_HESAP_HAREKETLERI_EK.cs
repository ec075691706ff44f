/*
 * Holds one record as a flat set of public auto-properties, each tagged with a
 * System.ComponentModel Description whose text names a SQL Server column type, with an nvarchar
 * length after a hyphen. The class has no logic: the constructor is empty and every member is a
 * plain get/set, so values come only from callers, and unassigned ones keep language defaults. It
 * derives from MIKROBASE. Properties run from a chaek_-prefixed block into cha_-prefixed ones.
 * These include twenty numbered tevkifat groups of eleven decimals each, twenty Istisna codes,
 * twenty otv_vergi amounts and five vergifon id/amount pairs.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{

    /// <summary>
    /// Every member has the same shape: a Description attribute holding the SQL type text, then an
    /// auto-property whose C# type follows a fixed mapping. The mapping is uniqueidentifier to
    /// Guid, int to int, bit to Boolean, datetime to DateTime, tinyint to byte, nvarchar to string
    /// and float to decimal. A new property should keep that pairing, since the attribute text and
    /// the declared type are the only two facts each member carries. Because it derives from
    /// MIKROBASE, an instance can be passed wherever a MIKROBASE is expected.
    /// </summary>
    public class V16_CARI_HESAP_HAREKETLERI_EK:MIKROBASE{

        /// <summary>
        /// Does nothing beyond the implicit base constructor call, so a fresh instance holds
        /// language defaults. Every Guid is Guid.Empty, numbers and bytes are 0, Boolean flags are
        /// false, both DateTime properties are DateTime.MinValue and every string is null. Callers
        /// that need real values must assign them after construction, because nothing here fills or
        /// validates them.
        /// </summary>
        public V16_CARI_HESAP_HAREKETLERI_EK()
        {

        }
        /// <summary>
        /// Only this Description carries a trailing asterisk after the type name; chaek_related_uid
        /// below has the same type without it. The asterisk is part of the string, so any code
        /// comparing Description text against a bare SQL type name sees this one as different.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid chaek_Guid { get;set; } 
        /// <summary>
        /// chaek_DBCno and chaek_SpecRecNo are plain ints with no range check, so the setters
        /// accept any Int32 value, negatives included.
        /// </summary>
        [Description("int")]
        public int chaek_DBCno { get;set; } 
        [Description("int")]
        public int chaek_SpecRecNo { get;set; } 
        /// <summary>
        /// The four bit columns in this block (chaek_iptal, chaek_hidden, chaek_kilitli,
        /// chaek_degisti) map to non-nullable Boolean, so a SQL NULL has no representation here. An
        /// unassigned flag reads false, exactly like an explicit 0.
        /// </summary>
        [Description("bit")]
        public Boolean chaek_iptal { get;set; } 
        [Description("int")]
        public int chaek_fileid { get;set; } 
        [Description("bit")]
        public Boolean chaek_hidden { get;set; } 
        [Description("bit")]
        public Boolean chaek_kilitli { get;set; } 
        [Description("bit")]
        public Boolean chaek_degisti { get;set; } 
        /// <summary>
        /// chaek_CheckSum is a plain settable int. Nothing in this class derives it from the other
        /// properties, so changing any other field leaves it unchanged until a caller sets it.
        /// </summary>
        [Description("int")]
        public int chaek_CheckSum { get;set; } 
        [Description("int")]
        public int chaek_create_user { get;set; } 
        /// <summary>
        /// Both datetime properties are non-nullable DateTime. An unset one therefore holds
        /// DateTime.MinValue, which lies below the lower bound of the SQL Server datetime type's
        /// range.
        /// </summary>
        [Description("datetime")]
        public DateTime chaek_create_date { get;set; } 
        [Description("int")]
        public int chaek_lastup_user { get;set; } 
        [Description("datetime")]
        public DateTime chaek_lastup_date { get;set; } 
        /// <summary>
        /// The hyphen suffix records the nvarchar length, here 4 characters for each of the three
        /// special fields. The string property itself enforces no length, so a longer value is held
        /// unchanged in memory.
        /// </summary>
        [Description("nvarchar-4")]
        public string chaek_special1 { get;set; } 
        [Description("nvarchar-4")]
        public string chaek_special2 { get;set; } 
        [Description("nvarchar-4")]
        public string chaek_special3 { get;set; } 
        /// <summary>
        /// Unlike chaek_Guid, this uniqueidentifier has no asterisk in its Description. It is a
        /// non-nullable Guid, so there is no separate state for an absent value, and until assigned
        /// it reads Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid chaek_related_uid { get;set; } 
        /// <summary>
        /// From here on, names use the cha_ prefix rather than chaek_. Each float column is exposed
        /// as decimal, not double. Decimal keeps exact base-10 amounts but spans only about
        /// ±7.9×10^28 with 28–29 significant digits, so a double outside that range cannot be
        /// converted into these properties.
        /// </summary>
        [Description("float")]
        public decimal cha_mustahsil_borsa { get;set; } 
        [Description("float")]
        public decimal cha_mustahsil_bagkur { get;set; } 
        [Description("float")]
        public decimal cha_mustahsil_diger { get;set; } 
        /// <summary>
        /// The cha_Hal amounts, from MSDF and Hamaliye through Diger and DigerKdv, are independent
        /// decimals. The class computes none from another, so a Kdv companion such as
        /// cha_HalHamaliyeKdv does not follow its base amount automatically.
        /// </summary>
        [Description("float")]
        public decimal cha_HalMSDF { get;set; } 
        [Description("float")]
        public decimal cha_HalHamaliye { get;set; } 
        [Description("float")]
        public decimal cha_HalStopaj { get;set; } 
        [Description("float")]
        public decimal cha_HalKomisyonu { get;set; } 
        [Description("float")]
        public decimal cha_HalRusum { get;set; } 
        [Description("float")]
        public decimal cha_HalNavlunTut { get;set; } 
        [Description("float")]
        public decimal cha_HalRehinFuture { get;set; } 
        [Description("float")]
        public decimal cha_HalKomisyon { get;set; } 
        [Description("float")]
        public decimal cha_HalRehinSandikmiktari { get;set; } 
        [Description("float")]
        public decimal cha_HalSandikVrMiktar { get;set; } 
        [Description("float")]
        public decimal cha_HalSandikTutari { get;set; } 
        [Description("float")]
        public decimal cha_HalSandikKDVTutari { get;set; } 
        [Description("float")]
        public decimal cha_HalrehinSandikTutari { get;set; } 
        [Description("float")]
        public decimal cha_HalHamaliyeKdv { get;set; } 
        /// <summary>
        /// This flag, like cha_HalDigerVergisiz_fl, cha_HalrusumVergisiz_fl and cha_Halrusumsuz_fl
        /// below, is a lone Boolean. No code ties it to the neighbouring amounts, so setting it to
        /// true leaves cha_HalHamaliyeKdv or cha_HalRusumKdv exactly as they were.
        /// </summary>
        [Description("bit")]
        public Boolean cha_HalHamaliyeVergisiz_fl { get;set; } 
        [Description("float")]
        public decimal cha_HalRusumKdv { get;set; } 
        [Description("float")]
        public decimal cha_HalDiger { get;set; } 
        [Description("float")]
        public decimal cha_HalDigerKdv { get;set; } 
        [Description("bit")]
        public Boolean cha_HalDigerVergisiz_fl { get;set; } 
        [Description("bit")]
        public Boolean cha_HalrusumVergisiz_fl { get;set; } 
        [Description("bit")]
        public Boolean cha_Halrusumsuz_fl { get;set; } 
        /// <summary>
        /// Five consecutive uniqueidentifier links (sozlesme, ciroprim, bakimhar, avanstalep,
        /// gidkatsoz) are separate non-nullable Guids. Each defaults to Guid.Empty on its own, and
        /// none is checked against the others.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid cha_sozlesme_uid { get;set; } 
        [Description("uniqueidentifier")]
        public Guid cha_ciroprim_uid { get;set; } 
        [Description("uniqueidentifier")]
        public Guid cha_bakimhar_uid { get;set; } 
        [Description("uniqueidentifier")]
        public Guid cha_avanstalep_uid { get;set; } 
        [Description("uniqueidentifier")]
        public Guid cha_gidkatsoz_uid { get;set; } 
        /// <summary>
        /// tinyint maps to byte, so this holds 0 through 255 only. Assigning an int needs an
        /// explicit cast, which wraps in an unchecked context and throws OverflowException in a
        /// checked one when the value is out of range.
        /// </summary>
        [Description("tinyint")]
        public byte cha_Tevkifat_turu { get;set; } 
        /// <summary>
        /// This starts the tevkifat block: 220 decimal properties in twenty groups numbered 1 to
        /// 20. Each group has the same eleven suffixes in the same order: Yok, 31, 91, 21, 32, 61,
        /// 45, Tam, 102, 105, 107. A name is cha_tevkifat followed directly by the group number and
        /// then the suffix, with no separator, so this first member is group 1, suffix Yok.
        /// </summary>
        [Description("float")]
        public decimal cha_tevkifat1Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat131 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat191 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat121 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat132 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat161 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat145 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1Tam { get;set; } 
        /// <summary>
        /// This is group 1, suffix 102, which can be read from its position in the block. The
        /// digits alone would also fit group 11 with a suffix 02, but no 02 suffix exists in the
        /// pattern. Group 11's suffix-102 member is cha_tevkifat11102.
        /// </summary>
        [Description("float")]
        public decimal cha_tevkifat1102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1107 { get;set; } 
        /// <summary>
        /// Group 2 starts here and repeats group 1's eleven suffixes in the same order. A change to
        /// the suffix set has to be repeated in all twenty groups to keep them parallel.
        /// </summary>
        [Description("float")]
        public decimal cha_tevkifat2Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat231 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat291 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat221 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat232 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat261 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat245 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat3Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat331 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat391 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat321 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat332 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat361 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat345 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat3Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat3102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat3105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat3107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat4Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat431 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat491 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat421 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat432 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat461 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat445 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat4Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat4102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat4105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat4107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat5Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat531 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat591 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat521 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat532 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat561 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat545 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat5Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat5102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat5105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat5107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat6Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat631 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat691 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat621 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat632 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat661 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat645 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat6Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat6102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat6105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat6107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat7Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat731 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat791 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat721 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat732 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat761 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat745 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat7Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat7102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat7105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat7107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat8Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat831 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat891 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat821 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat832 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat861 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat845 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat8Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat8102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat8105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat8107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat9Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat931 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat991 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat921 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat932 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat961 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat945 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat9Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat9102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat9105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat9107 { get;set; } 
        /// <summary>
        /// Group 10 begins, and from here the group number has two digits. So cha_tevkifat1031 is
        /// group 10 with suffix 31, while cha_tevkifat131 is group 1 with suffix 31. Since no group
        /// goes above 20, no name here is read as a three-digit group.
        /// </summary>
        [Description("float")]
        public decimal cha_tevkifat10Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1031 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1091 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1021 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1032 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1061 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1045 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat10Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat10102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat10105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat10107 { get;set; } 
        /// <summary>
        /// Group 11 runs from cha_tevkifat11Yok to cha_tevkifat11107. Its member cha_tevkifat11102
        /// differs from group 1's cha_tevkifat1102 by a single digit, and both compile as valid
        /// names, so mistyping one silently targets the other group.
        /// </summary>
        [Description("float")]
        public decimal cha_tevkifat11Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1131 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1191 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1121 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1132 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1161 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1145 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat11Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat11102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat11105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat11107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat12Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1231 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1291 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1221 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1232 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1261 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1245 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat12Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat12102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat12105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat12107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat13Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1331 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1391 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1321 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1332 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1361 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1345 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat13Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat13102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat13105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat13107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat14Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1431 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1491 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1421 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1432 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1461 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1445 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat14Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat14102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat14105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat14107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat15Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1531 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1591 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1521 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1532 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1561 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1545 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat15Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat15102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat15105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat15107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat16Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1631 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1691 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1621 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1632 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1661 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1645 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat16Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat16102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat16105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat16107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat17Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1731 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1791 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1721 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1732 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1761 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1745 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat17Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat17102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat17105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat17107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat18Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1831 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1891 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1821 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1832 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1861 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1845 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat18Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat18102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat18105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat18107 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat19Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1931 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1991 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1921 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1932 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1961 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat1945 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat19Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat19102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat19105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat19107 { get;set; } 
        /// <summary>
        /// Group 20 is the last, and its eleven members end the block at cha_tevkifat20107. Here
        /// cha_tevkifat2031 is group 20 with suffix 31, whereas group 2's suffix-31 member is
        /// cha_tevkifat231.
        /// </summary>
        [Description("float")]
        public decimal cha_tevkifat20Yok { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2031 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2091 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2021 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2032 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2061 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat2045 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat20Tam { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat20102 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat20105 { get;set; } 
        [Description("float")]
        public decimal cha_tevkifat20107 { get;set; } 
        /// <summary>
        /// Twenty nvarchar-5 code slots, cha_Istisna1 to cha_Istisna20, equal in count to the
        /// tevkifat groups. Nothing in this class links slot n to group n or checks the
        /// five-character width, and each slot starts as null.
        /// </summary>
        [Description("nvarchar-5")]
        public string cha_Istisna1 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna2 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna3 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna4 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna5 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna6 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna7 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna8 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna9 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna10 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna11 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna12 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna13 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna14 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna15 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna16 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna17 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna18 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna19 { get;set; } 
        [Description("nvarchar-5")]
        public string cha_Istisna20 { get;set; } 
        /// <summary>
        /// Another tinyint-to-byte field, independent of cha_Tevkifat_turu above, with the same
        /// 0–255 range.
        /// </summary>
        [Description("tinyint")]
        public byte cha_otv_tevkifat_turu { get;set; } 
        /// <summary>
        /// A single decimal with no numbered siblings, unlike the twenty-group tevkifat amounts
        /// above.
        /// </summary>
        [Description("float")]
        public decimal cha_otv_tevkifat_tam { get;set; } 
        [Description("uniqueidentifier")]
        public Guid cha_servishar_uid { get;set; } 
        /// <summary>
        /// Same nvarchar-5 width as the Istisna codes, held as a string that starts null.
        /// </summary>
        [Description("nvarchar-5")]
        public string cha_ozel_matrah_kodu { get;set; } 
        /// <summary>
        /// cha_periyodik_uid and cha_periyodik_donem_no have no link in code. Setting the Guid does
        /// not set the number, which stays 0 until it is assigned.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid cha_periyodik_uid { get;set; } 
        [Description("int")]
        public int cha_periyodik_donem_no { get;set; } 
        /// <summary>
        /// Five id/amount pairs are declared interleaved, so pair n sits on adjacent lines:
        /// cha_vergifonid_n is an int and cha_vergifontutari_n a decimal, for n from 1 to 5.
        /// Nothing enforces that a nonzero amount has a matching id, and an unassigned pair reads 0
        /// and 0.
        /// </summary>
        [Description("int")]
        public int cha_vergifonid_1 { get;set; } 
        [Description("float")]
        public decimal cha_vergifontutari_1 { get;set; } 
        [Description("int")]
        public int cha_vergifonid_2 { get;set; } 
        [Description("float")]
        public decimal cha_vergifontutari_2 { get;set; } 
        [Description("int")]
        public int cha_vergifonid_3 { get;set; } 
        [Description("float")]
        public decimal cha_vergifontutari_3 { get;set; } 
        [Description("int")]
        public int cha_vergifonid_4 { get;set; } 
        [Description("float")]
        public decimal cha_vergifontutari_4 { get;set; } 
        [Description("int")]
        public int cha_vergifonid_5 { get;set; } 
        [Description("float")]
        public decimal cha_vergifontutari_5 { get;set; } 
        /// <summary>
        /// Both codes here are nvarchar-25 strings, with no length check in this class.
        /// </summary>
        [Description("nvarchar-25")]
        public string cha_yolcuberaber_kodu { get;set; } 
        [Description("nvarchar-25")]
        public string cha_yetkiliaracikurumkodu { get;set; } 
        /// <summary>
        /// A non-nullable Guid link placed between the code strings and the EArsiv block. It reads
        /// Guid.Empty until assigned.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid cha_icraodeme_uid { get;set; } 
        /// <summary>
        /// The cha_EArsiv fields form a block of fifteen strings whose Description widths range
        /// from 5 to 127. The two name parts allow 127 each, the widest in this class, matched only
        /// by cha_karsi_program_kodu.
        /// </summary>
        [Description("nvarchar-127")]
        public string cha_EArsiv_unvani_ad { get;set; } 
        [Description("nvarchar-127")]
        public string cha_EArsiv_unvani_soyad { get;set; } 
        [Description("nvarchar-50")]
        public string cha_EArsiv_daire_adi { get;set; } 
        [Description("nvarchar-15")]
        public string cha_EArsiv_Vkn { get;set; } 
        [Description("nvarchar-50")]
        public string cha_EArsiv_ulke { get;set; } 
        [Description("nvarchar-50")]
        public string cha_EArsiv_Il { get;set; } 
        /// <summary>
        /// The phone number is split into three strings of width 5, 5 and 10, and the class stores
        /// each piece separately. Any caller needing the whole number must join them itself. The
        /// mobile number further down is a single nvarchar-20.
        /// </summary>
        [Description("nvarchar-5")]
        public string cha_EArsiv_tel_ulke_kod { get;set; } 
        [Description("nvarchar-5")]
        public string cha_EArsiv_tel_bolge_kod { get;set; } 
        [Description("nvarchar-10")]
        public string cha_EArsiv_tel_no { get;set; } 
        [Description("nvarchar-80")]
        public string cha_EArsiv_mail { get;set; } 
        [Description("nvarchar-50")]
        public string cha_EArsiv_cadde { get;set; } 
        [Description("nvarchar-50")]
        public string cha_EArsiv_sokak { get;set; } 
        [Description("nvarchar-50")]
        public string cha_EArsiv_Ilce { get;set; } 
        [Description("nvarchar-20")]
        public string cha_EArsiv_Ceptel { get;set; } 
        /// <summary>
        /// Held as an 8-character string rather than a number, so leading zeros and non-digit
        /// characters are kept as assigned.
        /// </summary>
        [Description("nvarchar-8")]
        public string cha_EArsiv_PostaKodu { get;set; } 
        /// <summary>
        /// cha_kkegmatrahi and cha_kkegvergi are two independent decimals. The second is not
        /// computed from the first anywhere in this class.
        /// </summary>
        [Description("float")]
        public decimal cha_kkegmatrahi { get;set; } 
        [Description("float")]
        public decimal cha_kkegvergi { get;set; } 
        /// <summary>
        /// Twenty decimal slots, cha_otv_vergi1 to cha_otv_vergi20, equal in count to the Istisna
        /// codes and tevkifat groups. The class offers no indexer, so code reaching slot n must
        /// name the property directly or look it up by name through reflection.
        /// </summary>
        [Description("float")]
        public decimal cha_otv_vergi1 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi2 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi3 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi4 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi5 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi6 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi7 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi8 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi9 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi10 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi11 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi12 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi13 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi14 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi15 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi16 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi17 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi18 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi19 { get;set; } 
        [Description("float")]
        public decimal cha_otv_vergi20 { get;set; } 
        /// <summary>
        /// tinyint again as byte, 0–255, with no check against any list of allowed values.
        /// </summary>
        [Description("tinyint")]
        public byte cha_tevkifat_islem_turu_idx { get;set; } 
        /// <summary>
        /// nvarchar-5, the same width as cha_Istisna1–20 and cha_ozel_matrah_kodu.
        /// </summary>
        [Description("nvarchar-5")]
        public string cha_otv_istisnakodu { get;set; } 
        /// <summary>
        /// nvarchar-127, tied with the EArsiv name parts as the widest string in this class.
        /// </summary>
        [Description("nvarchar-127")]
        public string cha_karsi_program_kodu { get;set; } 
        [Description("nvarchar-50")]
        public string cha_sas_kalem_no { get;set; } 
        /// <summary>
        /// A plain int whose setter accepts any Int32 value, negatives included.
        /// </summary>
        [Description("int")]
        public int cha_yerlilik_orani { get;set; } 
        /// <summary>
        /// tinyint mapped to byte, so values are limited to 0–255.
        /// </summary>
        [Description("tinyint")]
        public byte cha_harcamatipi { get;set; } 
        /// <summary>
        /// The last two properties are strings of width 50 and 25 that close the member list. Both
        /// start as null and are never length-checked here.
        /// </summary>
        [Description("nvarchar-50")]
        public string cha_yatirimtesvik_makinaID { get;set; } 
        [Description("nvarchar-25")]
        public string cha_yatirimtesvik_makinasirano { get;set; } 
    }
}
