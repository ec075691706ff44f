/*
 * Defines a flat record type with no behaviour of its own: a parameterless class deriving from
 * MIKROBASE whose public auto-properties each carry a Description string naming a SQL Server
 * column type, with an nvarchar length after a hyphen. The class itself never reads that
 * Description text and never validates or links its properties; callers set and read each one
 * directly, and no call order is required. Properties fall into a chaek_ block followed by a cha_
 * block. The cha_ block holds long numbered families: twenty tevkifat groups of eleven, twenty
 * Istisna codes, twenty otv_vergi amounts and five vergifon id/amount pairs, whose names must be
 * matched exactly.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Declares no static members, so separate instances share no state. C# member names are
    /// case-sensitive, and Type.GetProperty with a plain name is case-sensitive too, so any
    /// reference or reflection lookup must use the exact spelling, including the uneven casing in
    /// the Hal block.
    /// </summary>
    public class V17_CARI_HESAP_HAREKETLERI_EK : MIKROBASE
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Leaves every property at its CLR default: int and decimal properties 0, byte properties
        /// 0, bool false, Guid properties Guid.Empty, DateTime properties DateTime.MinValue and
        /// every string null. A zero, false or Guid.Empty read back from an instance therefore does
        /// not show whether the value was ever assigned.
        /// </summary>
        public V17_CARI_HESAP_HAREKETLERI_EK()
        {

        }
        #endregion
        #region PROPERTIES
        /// <summary>
        /// This is the only Description in the class that ends in an asterisk; every other
        /// uniqueidentifier property has the bare type name. Keep the marker as written when
        /// editing, because at attribute level it is the only thing that sets this Guid apart from
        /// chaek_related_uid and the cha_ Guid columns. Unset, the value is Guid.Empty.
        /// </summary>
        [Description(@"uniqueidentifier*")]
        public Guid chaek_Guid { get; set; }
        /// <summary>
        /// Plain int properties like this one accept the whole Int32 range, and the class itself
        /// enforces no narrower bound.
        /// </summary>
        [Description(@"int")]
        public int chaek_DBCno { get; set; }
        [Description(@"int")]
        public int chaek_SpecRecNo { get; set; }
        /// <summary>
        /// bit columns map to bool here, so only true and false can be held; a SQL NULL has no
        /// third state to land in, as that would need a nullable bool.
        /// </summary>
        [Description(@"bit")]
        public bool chaek_iptal { get; set; }
        [Description(@"int")]
        public int chaek_fileid { get; set; }
        [Description(@"bit")]
        public bool chaek_hidden { get; set; }
        [Description(@"bit")]
        public bool chaek_kilitli { get; set; }
        [Description(@"bit")]
        public bool chaek_degisti { get; set; }
        [Description(@"int")]
        public int chaek_CheckSum { get; set; }
        [Description(@"int")]
        public int chaek_create_user { get; set; }
        /// <summary>
        /// datetime columns map to DateTime. Left unset, the value is DateTime.MinValue, which is
        /// earlier than the earliest value SQL Server's datetime type accepts, so an instance whose
        /// dates were never assigned holds values that column type cannot store.
        /// </summary>
        [Description(@"datetime")]
        public DateTime chaek_create_date { get; set; }
        [Description(@"int")]
        public int chaek_lastup_user { get; set; }
        /// <summary>
        /// Same mapping and default as chaek_create_date. The create and lastup user/date pairs are
        /// four separate properties with no link between them, so setting one leaves the others
        /// unchanged.
        /// </summary>
        [Description(@"datetime")]
        public DateTime chaek_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen in an nvarchar Description is a character length, 127 here.
        /// The string property itself accepts any length and null, so text longer than the stated
        /// length is not caught by this class.
        /// </summary>
        [Description(@"nvarchar-127")]
        public string chaek_special1 { get; set; }
        [Description(@"nvarchar-127")]
        public string chaek_special2 { get; set; }
        [Description(@"nvarchar-127")]
        public string chaek_special3 { get; set; }
        [Description(@"int")]
        public int chaek_MainProgramNo { get; set; }
        /// <summary>
        /// A 10-character nvarchar per its Description; like every string property here, null when
        /// unset.
        /// </summary>
        [Description(@"nvarchar-10")]
        public string chaek_VersionNo { get; set; }
        [Description(@"nvarchar-10")]
        public string chaek_MenuNo { get; set; }
        /// <summary>
        /// The three chaek_MikroSpecial properties are nvarchar-40, while the three chaek_special
        /// properties above are nvarchar-127. The names differ only by the Mikro infix and casing,
        /// so check which set a caller means.
        /// </summary>
        [Description(@"nvarchar-40")]
        public string chaek_MikroSpecial1 { get; set; }
        [Description(@"nvarchar-40")]
        public string chaek_MikroSpecial2 { get; set; }
        [Description(@"nvarchar-40")]
        public string chaek_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint maps to byte, range 0 to 255. Assigning from an int needs an explicit cast, and
        /// in an unchecked context 256 wraps to 0 and 300 to 44 instead of failing.
        /// </summary>
        [Description(@"tinyint")]
        public byte chaek_ExternalProgramType { get; set; }
        [Description(@"nvarchar-127")]
        public string chaek_ExternalProgramId { get; set; }
        /// <summary>
        /// An int like chaek_CheckSum; the class computes neither value, so both stay 0 until a
        /// caller assigns them.
        /// </summary>
        [Description(@"int")]
        public int chaek_Hash { get; set; }
        /// <summary>
        /// A Guid without the asterisk marker, Guid.Empty when unset. Nothing in the class ties it
        /// to chaek_Guid.
        /// </summary>
        [Description(@"uniqueidentifier")]
        public Guid chaek_related_uid { get; set; }
        /// <summary>
        /// The cha_ properties start here. Every Description reading float is backed by a C#
        /// decimal, not a double. A double taken from a float column converts to decimal only
        /// within decimal's range of roughly ±7.9e28; larger magnitudes, NaN and infinities make an
        /// explicit cast or Convert.ToDecimal throw OverflowException.
        /// </summary>
        [Description(@"float")]
        public decimal cha_mustahsil_borsa { get; set; }
        [Description(@"float")]
        public decimal cha_mustahsil_bagkur { get; set; }
        [Description(@"float")]
        public decimal cha_mustahsil_diger { get; set; }
        [Description(@"float")]
        public decimal cha_HalMSDF { get; set; }
        [Description(@"float")]
        public decimal cha_HalHamaliye { get; set; }
        [Description(@"float")]
        public decimal cha_HalStopaj { get; set; }
        /// <summary>
        /// cha_HalKomisyonu here and cha_HalKomisyon further down are two separate decimal
        /// properties whose names differ only by the trailing u; assigning one leaves the other at
        /// 0.
        /// </summary>
        [Description(@"float")]
        public decimal cha_HalKomisyonu { get; set; }
        [Description(@"float")]
        public decimal cha_HalRusum { get; set; }
        [Description(@"float")]
        public decimal cha_HalNavlunTut { get; set; }
        [Description(@"float")]
        public decimal cha_HalRehinFuture { get; set; }
        [Description(@"float")]
        public decimal cha_HalKomisyon { get; set; }
        /// <summary>
        /// Casing varies in this block, for example cha_HalRehinSandikmiktari against
        /// cha_HalrehinSandikTutari and cha_HalrusumVergisiz_fl. Each spelling is a distinct
        /// identifier and must be used exactly as shown.
        /// </summary>
        [Description(@"float")]
        public decimal cha_HalRehinSandikmiktari { get; set; }
        [Description(@"float")]
        public decimal cha_HalSandikVrMiktar { get; set; }
        [Description(@"float")]
        public decimal cha_HalSandikTutari { get; set; }
        /// <summary>
        /// cha_HalSandikTutari and cha_HalSandikKDVTutari are stored independently. The class does
        /// not derive the KDV amount from the other, so both hold whatever the caller assigns.
        /// </summary>
        [Description(@"float")]
        public decimal cha_HalSandikKDVTutari { get; set; }
        [Description(@"float")]
        public decimal cha_HalrehinSandikTutari { get; set; }
        [Description(@"float")]
        public decimal cha_HalHamaliyeKdv { get; set; }
        /// <summary>
        /// The _fl properties in this block are bit columns held as bool, each defaulting to false.
        /// The class does not relate them to the neighbouring decimals: setting
        /// cha_HalHamaliyeVergisiz_fl leaves cha_HalHamaliyeKdv unchanged.
        /// </summary>
        [Description(@"bit")]
        public bool cha_HalHamaliyeVergisiz_fl { get; set; }
        [Description(@"float")]
        public decimal cha_HalRusumKdv { get; set; }
        [Description(@"float")]
        public decimal cha_HalDiger { get; set; }
        [Description(@"float")]
        public decimal cha_HalDigerKdv { get; set; }
        [Description(@"bit")]
        public bool cha_HalDigerVergisiz_fl { get; set; }
        /// <summary>
        /// cha_HalrusumVergisiz_fl and cha_Halrusumsuz_fl are distinct flags, and any of the four
        /// true/false combinations is accepted.
        /// </summary>
        [Description(@"bit")]
        public bool cha_HalrusumVergisiz_fl { get; set; }
        [Description(@"bit")]
        public bool cha_Halrusumsuz_fl { get; set; }
        /// <summary>
        /// These five Guid properties are independent of one another; each stays Guid.Empty until
        /// assigned.
        /// </summary>
        [Description(@"uniqueidentifier")]
        public Guid cha_sozlesme_uid { get; set; }
        [Description(@"uniqueidentifier")]
        public Guid cha_ciroprim_uid { get; set; }
        [Description(@"uniqueidentifier")]
        public Guid cha_bakimhar_uid { get; set; }
        [Description(@"uniqueidentifier")]
        public Guid cha_avanstalep_uid { get; set; }
        [Description(@"uniqueidentifier")]
        public Guid cha_gidkatsoz_uid { get; set; }
        /// <summary>
        /// A tinyint held as byte (0 to 255). The class does not check it against the twenty
        /// numbered tevkifat groups that follow, so any byte value is accepted.
        /// </summary>
        [Description(@"tinyint")]
        public byte cha_Tevkifat_turu { get; set; }
        /// <summary>
        /// Twenty tevkifat groups start here, numbered 1 to 20. Each has eleven decimal properties
        /// with suffixes in the same order: Yok, 31, 91, 21, 32, 61, 45, Tam, 102, 105, 107, giving
        /// 220 properties in all. A name is cha_tevkifat plus group number plus suffix, with no
        /// separator: group 1 with suffix 31 gives cha_tevkifat131, and group 3 with suffix 105
        /// gives cha_tevkifat3105. The suffix order is not numeric; keep it when adding or moving
        /// members so every group lines up.
        /// </summary>
        [Description(@"float")]
        public decimal cha_tevkifat1Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat131 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat191 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat121 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat132 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat161 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat145 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1107 { get; set; }
        /// <summary>
        /// Group 2 repeats the group 1 layout with 2 in place of 1, running from cha_tevkifat2Yok
        /// through cha_tevkifat231 to cha_tevkifat2107.
        /// </summary>
        [Description(@"float")]
        public decimal cha_tevkifat2Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat231 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat291 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat221 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat232 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat261 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat245 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat3Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat331 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat391 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat321 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat332 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat361 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat345 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat3Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat3102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat3105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat3107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat4Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat431 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat491 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat421 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat432 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat461 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat445 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat4Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat4102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat4105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat4107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat5Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat531 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat591 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat521 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat532 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat561 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat545 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat5Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat5102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat5105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat5107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat6Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat631 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat691 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat621 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat632 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat661 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat645 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat6Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat6102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat6105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat6107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat7Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat731 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat791 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat721 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat732 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat761 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat745 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat7Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat7102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat7105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat7107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat8Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat831 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat891 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat821 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat832 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat861 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat845 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat8Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat8102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat8105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat8107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat9Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat931 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat991 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat921 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat932 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat961 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat945 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat9Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat9102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat9105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat9107 { get; set; }
        /// <summary>
        /// From group 10 on, the group number has two digits, so names are harder to read at a
        /// glance: cha_tevkifat1031 is group 10 with suffix 31, and cha_tevkifat10102 is group 10
        /// with suffix 102. To split a name, take the trailing suffix from the fixed set of eleven
        /// first and treat what is left as the group number.
        /// </summary>
        [Description(@"float")]
        public decimal cha_tevkifat10Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1031 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1091 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1021 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1032 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1061 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1045 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat10Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat10102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat10105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat10107 { get; set; }
        /// <summary>
        /// Group 11: cha_tevkifat1131 splits as group 11 with suffix 31, not group 1 with suffix
        /// 131, because 131 is not one of the eleven suffixes. Likewise cha_tevkifat11102 splits as
        /// 11 and 102.
        /// </summary>
        [Description(@"float")]
        public decimal cha_tevkifat11Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1131 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1191 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1121 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1132 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1161 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1145 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat11Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat11102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat11105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat11107 { get; set; }
        /// <summary>
        /// Group 12 follows the same rule: cha_tevkifat1245 is group 12 with suffix 45, and
        /// cha_tevkifat12Tam is group 12 with suffix Tam.
        /// </summary>
        [Description(@"float")]
        public decimal cha_tevkifat12Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1231 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1291 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1221 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1232 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1261 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1245 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat12Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat12102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat12105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat12107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat13Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1331 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1391 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1321 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1332 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1361 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1345 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat13Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat13102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat13105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat13107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat14Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1431 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1491 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1421 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1432 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1461 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1445 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat14Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat14102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat14105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat14107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat15Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1531 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1591 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1521 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1532 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1561 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1545 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat15Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat15102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat15105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat15107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat16Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1631 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1691 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1621 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1632 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1661 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1645 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat16Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat16102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat16105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat16107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat17Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1731 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1791 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1721 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1732 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1761 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1745 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat17Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat17102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat17105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat17107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat18Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1831 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1891 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1821 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1832 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1861 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1845 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat18Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat18102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat18105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat18107 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat19Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1931 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1991 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1921 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1932 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1961 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat1945 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat19Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat19102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat19105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat19107 { get; set; }
        /// <summary>
        /// Group 20 closes the family; its last member, cha_tevkifat20107, is group 20 with suffix
        /// 107. A twenty-first group would need all eleven suffixes, in this order, to keep the
        /// pattern.
        /// </summary>
        [Description(@"float")]
        public decimal cha_tevkifat20Yok { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2031 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2091 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2021 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2032 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2061 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat2045 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat20Tam { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat20102 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat20105 { get; set; }
        [Description(@"float")]
        public decimal cha_tevkifat20107 { get; set; }
        /// <summary>
        /// Twenty nvarchar-5 properties, cha_Istisna1 to cha_Istisna20, are numbered like the
        /// twenty tevkifat groups. The class links neither family to the other, so the matching
        /// count holds only through the names.
        /// </summary>
        [Description(@"nvarchar-5")]
        public string cha_Istisna1 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna2 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna3 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna4 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna5 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna6 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna7 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna8 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna9 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna10 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna11 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna12 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna13 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna14 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna15 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna16 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna17 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna18 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna19 { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_Istisna20 { get; set; }
        /// <summary>
        /// A byte with the same 0 to 255 range as cha_Tevkifat_turu, but a separate property;
        /// setting one leaves the other unchanged.
        /// </summary>
        [Description(@"tinyint")]
        public byte cha_otv_tevkifat_turu { get; set; }
        /// <summary>
        /// A single decimal, unlike the eleven-per-group tevkifat family, with float in the
        /// Description and the same decimal conversion range as the other float-backed properties.
        /// </summary>
        [Description(@"float")]
        public decimal cha_otv_tevkifat_tam { get; set; }
        [Description(@"uniqueidentifier")]
        public Guid cha_servishar_uid { get; set; }
        /// <summary>
        /// A five-character nvarchar code, the same length as the cha_Istisna properties; null when
        /// unset.
        /// </summary>
        [Description(@"nvarchar-5")]
        public string cha_ozel_matrah_kodu { get; set; }
        /// <summary>
        /// cha_periyodik_uid and cha_periyodik_donem_no are a Guid and an int stored side by side
        /// without a cross-check. A non-empty Guid with donem_no 0, or the reverse, is accepted as
        /// is.
        /// </summary>
        [Description(@"uniqueidentifier")]
        public Guid cha_periyodik_uid { get; set; }
        [Description(@"int")]
        public int cha_periyodik_donem_no { get; set; }
        /// <summary>
        /// Five id/amount pairs follow, each an int cha_vergifonid_N next to a decimal
        /// cha_vergifontutari_N, for N from 1 to 5. The pairing exists only in the names: an amount
        /// can be set while its id stays 0.
        /// </summary>
        [Description(@"int")]
        public int cha_vergifonid_1 { get; set; }
        [Description(@"float")]
        public decimal cha_vergifontutari_1 { get; set; }
        [Description(@"int")]
        public int cha_vergifonid_2 { get; set; }
        [Description(@"float")]
        public decimal cha_vergifontutari_2 { get; set; }
        [Description(@"int")]
        public int cha_vergifonid_3 { get; set; }
        [Description(@"float")]
        public decimal cha_vergifontutari_3 { get; set; }
        [Description(@"int")]
        public int cha_vergifonid_4 { get; set; }
        [Description(@"float")]
        public decimal cha_vergifontutari_4 { get; set; }
        [Description(@"int")]
        public int cha_vergifonid_5 { get; set; }
        [Description(@"float")]
        public decimal cha_vergifontutari_5 { get; set; }
        /// <summary>
        /// Two independent nvarchar-25 codes, each null when unset.
        /// </summary>
        [Description(@"nvarchar-25")]
        public string cha_yolcuberaber_kodu { get; set; }
        [Description(@"nvarchar-25")]
        public string cha_yetkiliaracikurumkodu { get; set; }
        /// <summary>
        /// Another independent Guid, Guid.Empty until assigned.
        /// </summary>
        [Description(@"uniqueidentifier")]
        public Guid cha_icraodeme_uid { get; set; }
        /// <summary>
        /// Fifteen cha_EArsiv_ string properties start here, with lengths from their Descriptions.
        /// unvani_ad, unvani_soyad, cadde and sokak allow 127 characters; daire_adi, ulke, Il and
        /// Ilce 50; Vkn 15; each phone code 5; tel_no 10; mail 80; Ceptel 20; PostaKodu 8. The
        /// class enforces none of these lengths.
        /// </summary>
        [Description(@"nvarchar-127")]
        public string cha_EArsiv_unvani_ad { get; set; }
        [Description(@"nvarchar-127")]
        public string cha_EArsiv_unvani_soyad { get; set; }
        [Description(@"nvarchar-50")]
        public string cha_EArsiv_daire_adi { get; set; }
        /// <summary>
        /// Held as a string of up to 15 characters rather than a number, so leading zeros are kept
        /// and the class checks neither digits nor length.
        /// </summary>
        [Description(@"nvarchar-15")]
        public string cha_EArsiv_Vkn { get; set; }
        [Description(@"nvarchar-50")]
        public string cha_EArsiv_ulke { get; set; }
        [Description(@"nvarchar-50")]
        public string cha_EArsiv_Il { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_EArsiv_tel_ulke_kod { get; set; }
        [Description(@"nvarchar-5")]
        public string cha_EArsiv_tel_bolge_kod { get; set; }
        /// <summary>
        /// The phone value is split across tel_ulke_kod, tel_bolge_kod and tel_no (5, 5 and 10
        /// characters), with cha_EArsiv_Ceptel held separately at 20. The class neither joins nor
        /// checks these parts.
        /// </summary>
        [Description(@"nvarchar-10")]
        public string cha_EArsiv_tel_no { get; set; }
        [Description(@"nvarchar-80")]
        public string cha_EArsiv_mail { get; set; }
        [Description(@"nvarchar-127")]
        public string cha_EArsiv_cadde { get; set; }
        [Description(@"nvarchar-127")]
        public string cha_EArsiv_sokak { get; set; }
        [Description(@"nvarchar-50")]
        public string cha_EArsiv_Ilce { get; set; }
        [Description(@"nvarchar-20")]
        public string cha_EArsiv_Ceptel { get; set; }
        [Description(@"nvarchar-8")]
        public string cha_EArsiv_PostaKodu { get; set; }
        /// <summary>
        /// cha_kkegmatrahi and cha_kkegvergi are independent decimals; the class computes neither
        /// from the other.
        /// </summary>
        [Description(@"float")]
        public decimal cha_kkegmatrahi { get; set; }
        [Description(@"float")]
        public decimal cha_kkegvergi { get; set; }
        /// <summary>
        /// Twenty decimal properties, cha_otv_vergi1 to cha_otv_vergi20, are float-backed like the
        /// rest. The class keeps no total of them and no link to cha_otv_tevkifat_tam.
        /// </summary>
        [Description(@"float")]
        public decimal cha_otv_vergi1 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi2 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi3 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi4 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi5 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi6 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi7 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi8 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi9 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi10 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi11 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi12 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi13 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi14 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi15 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi16 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi17 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi18 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi19 { get; set; }
        [Description(@"float")]
        public decimal cha_otv_vergi20 { get; set; }
        /// <summary>
        /// A byte (0 to 255), separate from both cha_Tevkifat_turu and cha_otv_tevkifat_turu.
        /// </summary>
        [Description(@"tinyint")]
        public byte cha_tevkifat_islem_turu_idx { get; set; }
        /// <summary>
        /// nvarchar-5, the same length as cha_ozel_matrah_kodu and the cha_Istisna codes.
        /// </summary>
        [Description(@"nvarchar-5")]
        public string cha_otv_istisnakodu { get; set; }
        /// <summary>
        /// cha_avans_icin_siparis_tipi and _cinsi are bytes. With the seri string of up to 20
        /// characters and the int sira below, they make four separate properties that are not
        /// validated as a set, so a seri can be set while sira stays 0.
        /// </summary>
        [Description(@"tinyint")]
        public byte cha_avans_icin_siparis_tipi { get; set; }
        [Description(@"tinyint")]
        public byte cha_avans_icin_siparis_cinsi { get; set; }
        [Description(@"nvarchar-20")]
        public string cha_avans_icin_siparis_evrakno_seri { get; set; }
        [Description(@"int")]
        public int cha_avans_icin_siparis_evrakno_sira { get; set; }
        /// <summary>
        /// Up to 127 characters, the same length as chaek_ExternalProgramId, but a separate
        /// property that the class does not keep in step with it.
        /// </summary>
        [Description(@"nvarchar-127")]
        public string cha_karsi_program_kodu { get; set; }
        /// <summary>
        /// Held as a string of up to 50 characters rather than a number, so values compare and sort
        /// as text: "10" orders before "9" under ordinal comparison.
        /// </summary>
        [Description(@"nvarchar-50")]
        public string cha_sas_kalem_no { get; set; }
        /// <summary>
        /// An int with no bounds imposed by the class; any Int32, including negatives, is accepted
        /// as it stands.
        /// </summary>
        [Description(@"int")]
        public int cha_yerlilik_orani { get; set; }
        /// <summary>
        /// A byte, range 0 to 255, 0 when unset.
        /// </summary>
        [Description(@"tinyint")]
        public byte cha_harcamatipi { get; set; }
        /// <summary>
        /// Two strings of up to 50 and 25 characters. cha_yatirimtesvik_makinasirano is held as
        /// text, so leading zeros and non-digit characters are kept as given.
        /// </summary>
        [Description(@"nvarchar-50")]
        public string cha_yatirimtesvik_makinaID { get; set; }
        /// <summary>
        /// The last property; the class adds no methods after it, so any shared behaviour for
        /// instances comes from MIKROBASE or object.
        /// </summary>
        [Description(@"nvarchar-25")]
        public string cha_yatirimtesvik_makinasirano { get; set; }
        #endregion
    }
}
