/*
 * Keeps a flat set of public properties and hands the real Insert, Update, Delete and ReadData
 * work to one of three version classes (V15, V16, V17), copying values between this object and
 * that class by property name through reflection. Each operation picks the version from the
 * session or from a passed ErpVersions value and creates a fresh version instance. Writes copy
 * from this object into that instance. Reads clear this object with Temizle, let the version
 * instance load, then copy its values back. Any exception, including one raised while copying, is
 * caught and returned as a failed DefaultReturn, so callers check Basarili instead of catching.
 */
using WelmeVia.MIKRO.Ortak;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property names are the contract with the version classes. Each copy loop looks up a
    /// property here by the exact name of a version-class property, so renaming or removing one
    /// here makes that lookup return null and turns every call for that version into a caught
    /// failure.
    /// </summary>
    public class CARI_HESAP_HAREKETLERI_EK
    {

        public CARI_HESAP_HAREKETLERI_EK()
        {
            // Temizle runs on construction, so a new instance starts with empty strings, zeros,
            // false, Guid.Empty and the Tools.bostarih date instead of nulls.
            Temizle();
        }

		/// <summary>
		/// Guid properties start as Guid.Empty after Temizle. Convert.ChangeType copies a Guid only
		/// into a Guid-typed target, because Guid does not implement IConvertible and ChangeType
		/// passes it through only when the types already match.
		/// </summary>
		public Guid chaek_Guid { get; set; }
		public int chaek_DBCno { get; set; }
		public int chaek_SpecRecNo { get; set; }
		/// <summary>
		/// Boolean flags such as this one are reset to false by Temizle and copied as plain bool
		/// values in both directions.
		/// </summary>
		public Boolean chaek_iptal { get; set; }
		public int chaek_fileid { get; set; }
		public Boolean chaek_hidden { get; set; }
		public Boolean chaek_kilitli { get; set; }
		public Boolean chaek_degisti { get; set; }
		/// <summary>
		/// Integer counters and user ids such as chaek_CheckSum and chaek_create_user are reset to
		/// 0. Nothing in this class computes or checks them; they are only carried to and from the
		/// version classes.
		/// </summary>
		public int chaek_CheckSum { get; set; }
		public int chaek_create_user { get; set; }
		/// <summary>
		/// Both DateTime properties are reset to the value of Tools.bostarih(DateTime.Now), not to
		/// DateTime.MinValue, so an unread instance already holds that value.
		/// </summary>
		public DateTime chaek_create_date { get; set; }
		public int chaek_lastup_user { get; set; }
		public DateTime chaek_lastup_date { get; set; }
		/// <summary>
		/// String properties are reset to "" rather than null. A caller that leaves one untouched
		/// therefore passes an empty string, not null, to the version class.
		/// </summary>
		public string chaek_special1 { get; set; }
		public string chaek_special2 { get; set; }
		public string chaek_special3 { get; set; }
		public int chaek_MainProgramNo { get; set; }
		public string chaek_VersionNo { get; set; }
		public string chaek_MenuNo { get; set; }
		public string chaek_MikroSpecial1 { get; set; }
		public string chaek_MikroSpecial2 { get; set; }
		public string chaek_MikroSpecial3 { get; set; }
		/// <summary>
		/// Byte properties fall into the numeric branch of Temizle. Convert.ChangeType turns the
		/// boxed int 0 into a byte 0 there, because SetValue would reject an int for a byte
		/// property.
		/// </summary>
		public Byte chaek_ExternalProgramType { get; set; }
		public string chaek_ExternalProgramId { get; set; }
		public int chaek_Hash { get; set; }
		/// <summary>
		/// chaek_related_uid is a Guid, and chaek_related_DBCno and chaek_related_RECno further
		/// down are two separate int properties. This class does not keep the three consistent;
		/// each is copied on its own.
		/// </summary>
		public Guid chaek_related_uid { get; set; }
		/// <summary>
		/// From here on the names use the cha_ prefix rather than chaek_. The copy loops match on
		/// the full name, so each prefix must stay exactly as the version classes spell it.
		/// </summary>
		public Decimal cha_mustahsil_borsa { get; set; }
		public Decimal cha_mustahsil_bagkur { get; set; }
		public Decimal cha_mustahsil_diger { get; set; }
		/// <summary>
		/// Decimal amounts start at 0m. Convert.ChangeType is what turns the boxed int 0 into a
		/// Decimal, since assigning a boxed int straight to a Decimal property would throw.
		/// </summary>
		public Decimal cha_HalMSDF { get; set; }
		public Decimal cha_HalHamaliye { get; set; }
		public Decimal cha_HalStopaj { get; set; }
		public Decimal cha_HalKomisyonu { get; set; }
		public Decimal cha_HalRusum { get; set; }
		public Decimal cha_HalNavlunTut { get; set; }
		public Decimal cha_HalRehinFuture { get; set; }
		public Decimal cha_HalKomisyon { get; set; }
		public Decimal cha_HalRehinSandikmiktari { get; set; }
		public Decimal cha_HalSandikVrMiktar { get; set; }
		public Decimal cha_HalSandikTutari { get; set; }
		public Decimal cha_HalSandikKDVTutari { get; set; }
		public Decimal cha_HalrehinSandikTutari { get; set; }
		public Decimal cha_HalHamaliyeKdv { get; set; }
		/// <summary>
		/// Bool properties ending in _fl are ordinary bool properties. Temizle gives them false and
		/// the copy loops treat them like every other bool.
		/// </summary>
		public bool cha_HalHamaliyeVergisiz_fl { get; set; }
		public Decimal cha_HalRusumKdv { get; set; }
		public Decimal cha_HalDiger { get; set; }
		public Decimal cha_HalDigerKdv { get; set; }
		public bool cha_HalDigerVergisiz_fl { get; set; }
		public bool cha_HalrusumVergisiz_fl { get; set; }
		public bool cha_Halrusumsuz_fl { get; set; }
		/// <summary>
		/// Each of these Guid links has a matching pair of int properties (…_DBCno/…_RECno or
		/// …_recid_dbcno/…_recid_recno) near the end of the class. Copying a Guid never fills its
		/// int pair; callers set both.
		/// </summary>
		public Guid cha_sozlesme_uid { get; set; }
		public Guid cha_ciroprim_uid { get; set; }
		public Guid cha_bakimhar_uid { get; set; }
		public Guid cha_avanstalep_uid { get; set; }
		public Guid cha_gidkatsoz_uid { get; set; }
		/// <summary>
		/// A single Byte holds the type value for the tevkifat block that follows, alongside twenty
		/// numbered groups of Decimal properties.
		/// </summary>
		public Byte cha_Tevkifat_turu { get; set; }
		/// <summary>
		/// The tevkifat properties come in twenty groups numbered 1 to 20, each with the suffixes
		/// Yok, 31, 91, 21, 32, 61, 45, Tam, 102, 105 and 107. For example, group 1 gives
		/// cha_tevkifat131 and group 13 gives cha_tevkifat1331. The names are matched as whole
		/// strings only and are never built from a group number.
		/// </summary>
		public Decimal cha_tevkifat1Yok { get; set; }
		public Decimal cha_tevkifat131 { get; set; }
		public Decimal cha_tevkifat191 { get; set; }
		public Decimal cha_tevkifat121 { get; set; }
		public Decimal cha_tevkifat132 { get; set; }
		public Decimal cha_tevkifat161 { get; set; }
		public Decimal cha_tevkifat145 { get; set; }
		public Decimal cha_tevkifat1Tam { get; set; }
		public Decimal cha_tevkifat1102 { get; set; }
		public Decimal cha_tevkifat1105 { get; set; }
		public Decimal cha_tevkifat1107 { get; set; }
		/// <summary>
		/// From group 2 on the same eleven suffixes repeat. Because group and suffix run together,
		/// two-digit groups give names such as cha_tevkifat1031 for group 10 with suffix 31. The
		/// copy works on the whole name string, so these never clash with group 1's names.
		/// </summary>
		public Decimal cha_tevkifat2Yok { get; set; }
		public Decimal cha_tevkifat231 { get; set; }
		public Decimal cha_tevkifat291 { get; set; }
		public Decimal cha_tevkifat221 { get; set; }
		public Decimal cha_tevkifat232 { get; set; }
		public Decimal cha_tevkifat261 { get; set; }
		public Decimal cha_tevkifat245 { get; set; }
		public Decimal cha_tevkifat2Tam { get; set; }
		public Decimal cha_tevkifat2102 { get; set; }
		public Decimal cha_tevkifat2105 { get; set; }
		public Decimal cha_tevkifat2107 { get; set; }
		public Decimal cha_tevkifat3Yok { get; set; }
		public Decimal cha_tevkifat331 { get; set; }
		public Decimal cha_tevkifat391 { get; set; }
		public Decimal cha_tevkifat321 { get; set; }
		public Decimal cha_tevkifat332 { get; set; }
		public Decimal cha_tevkifat361 { get; set; }
		public Decimal cha_tevkifat345 { get; set; }
		public Decimal cha_tevkifat3Tam { get; set; }
		public Decimal cha_tevkifat3102 { get; set; }
		public Decimal cha_tevkifat3105 { get; set; }
		public Decimal cha_tevkifat3107 { get; set; }
		public Decimal cha_tevkifat4Yok { get; set; }
		public Decimal cha_tevkifat431 { get; set; }
		public Decimal cha_tevkifat491 { get; set; }
		public Decimal cha_tevkifat421 { get; set; }
		public Decimal cha_tevkifat432 { get; set; }
		public Decimal cha_tevkifat461 { get; set; }
		public Decimal cha_tevkifat445 { get; set; }
		public Decimal cha_tevkifat4Tam { get; set; }
		public Decimal cha_tevkifat4102 { get; set; }
		public Decimal cha_tevkifat4105 { get; set; }
		public Decimal cha_tevkifat4107 { get; set; }
		public Decimal cha_tevkifat5Yok { get; set; }
		public Decimal cha_tevkifat531 { get; set; }
		public Decimal cha_tevkifat591 { get; set; }
		public Decimal cha_tevkifat521 { get; set; }
		public Decimal cha_tevkifat532 { get; set; }
		public Decimal cha_tevkifat561 { get; set; }
		public Decimal cha_tevkifat545 { get; set; }
		public Decimal cha_tevkifat5Tam { get; set; }
		public Decimal cha_tevkifat5102 { get; set; }
		public Decimal cha_tevkifat5105 { get; set; }
		public Decimal cha_tevkifat5107 { get; set; }
		public Decimal cha_tevkifat6Yok { get; set; }
		public Decimal cha_tevkifat631 { get; set; }
		public Decimal cha_tevkifat691 { get; set; }
		public Decimal cha_tevkifat621 { get; set; }
		public Decimal cha_tevkifat632 { get; set; }
		public Decimal cha_tevkifat661 { get; set; }
		public Decimal cha_tevkifat645 { get; set; }
		public Decimal cha_tevkifat6Tam { get; set; }
		public Decimal cha_tevkifat6102 { get; set; }
		public Decimal cha_tevkifat6105 { get; set; }
		public Decimal cha_tevkifat6107 { get; set; }
		public Decimal cha_tevkifat7Yok { get; set; }
		public Decimal cha_tevkifat731 { get; set; }
		public Decimal cha_tevkifat791 { get; set; }
		public Decimal cha_tevkifat721 { get; set; }
		public Decimal cha_tevkifat732 { get; set; }
		public Decimal cha_tevkifat761 { get; set; }
		public Decimal cha_tevkifat745 { get; set; }
		public Decimal cha_tevkifat7Tam { get; set; }
		public Decimal cha_tevkifat7102 { get; set; }
		public Decimal cha_tevkifat7105 { get; set; }
		public Decimal cha_tevkifat7107 { get; set; }
		public Decimal cha_tevkifat8Yok { get; set; }
		public Decimal cha_tevkifat831 { get; set; }
		public Decimal cha_tevkifat891 { get; set; }
		public Decimal cha_tevkifat821 { get; set; }
		public Decimal cha_tevkifat832 { get; set; }
		public Decimal cha_tevkifat861 { get; set; }
		public Decimal cha_tevkifat845 { get; set; }
		public Decimal cha_tevkifat8Tam { get; set; }
		public Decimal cha_tevkifat8102 { get; set; }
		public Decimal cha_tevkifat8105 { get; set; }
		public Decimal cha_tevkifat8107 { get; set; }
		public Decimal cha_tevkifat9Yok { get; set; }
		public Decimal cha_tevkifat931 { get; set; }
		public Decimal cha_tevkifat991 { get; set; }
		public Decimal cha_tevkifat921 { get; set; }
		public Decimal cha_tevkifat932 { get; set; }
		public Decimal cha_tevkifat961 { get; set; }
		public Decimal cha_tevkifat945 { get; set; }
		public Decimal cha_tevkifat9Tam { get; set; }
		public Decimal cha_tevkifat9102 { get; set; }
		public Decimal cha_tevkifat9105 { get; set; }
		public Decimal cha_tevkifat9107 { get; set; }
		public Decimal cha_tevkifat10Yok { get; set; }
		public Decimal cha_tevkifat1031 { get; set; }
		public Decimal cha_tevkifat1091 { get; set; }
		public Decimal cha_tevkifat1021 { get; set; }
		public Decimal cha_tevkifat1032 { get; set; }
		public Decimal cha_tevkifat1061 { get; set; }
		public Decimal cha_tevkifat1045 { get; set; }
		public Decimal cha_tevkifat10Tam { get; set; }
		public Decimal cha_tevkifat10102 { get; set; }
		public Decimal cha_tevkifat10105 { get; set; }
		public Decimal cha_tevkifat10107 { get; set; }
		public Decimal cha_tevkifat11Yok { get; set; }
		public Decimal cha_tevkifat1131 { get; set; }
		public Decimal cha_tevkifat1191 { get; set; }
		public Decimal cha_tevkifat1121 { get; set; }
		public Decimal cha_tevkifat1132 { get; set; }
		public Decimal cha_tevkifat1161 { get; set; }
		public Decimal cha_tevkifat1145 { get; set; }
		public Decimal cha_tevkifat11Tam { get; set; }
		public Decimal cha_tevkifat11102 { get; set; }
		public Decimal cha_tevkifat11105 { get; set; }
		public Decimal cha_tevkifat11107 { get; set; }
		public Decimal cha_tevkifat12Yok { get; set; }
		public Decimal cha_tevkifat1231 { get; set; }
		public Decimal cha_tevkifat1291 { get; set; }
		public Decimal cha_tevkifat1221 { get; set; }
		public Decimal cha_tevkifat1232 { get; set; }
		public Decimal cha_tevkifat1261 { get; set; }
		public Decimal cha_tevkifat1245 { get; set; }
		public Decimal cha_tevkifat12Tam { get; set; }
		public Decimal cha_tevkifat12102 { get; set; }
		public Decimal cha_tevkifat12105 { get; set; }
		public Decimal cha_tevkifat12107 { get; set; }
		public Decimal cha_tevkifat13Yok { get; set; }
		public Decimal cha_tevkifat1331 { get; set; }
		public Decimal cha_tevkifat1391 { get; set; }
		public Decimal cha_tevkifat1321 { get; set; }
		public Decimal cha_tevkifat1332 { get; set; }
		public Decimal cha_tevkifat1361 { get; set; }
		public Decimal cha_tevkifat1345 { get; set; }
		public Decimal cha_tevkifat13Tam { get; set; }
		public Decimal cha_tevkifat13102 { get; set; }
		public Decimal cha_tevkifat13105 { get; set; }
		public Decimal cha_tevkifat13107 { get; set; }
		public Decimal cha_tevkifat14Yok { get; set; }
		public Decimal cha_tevkifat1431 { get; set; }
		public Decimal cha_tevkifat1491 { get; set; }
		public Decimal cha_tevkifat1421 { get; set; }
		public Decimal cha_tevkifat1432 { get; set; }
		public Decimal cha_tevkifat1461 { get; set; }
		public Decimal cha_tevkifat1445 { get; set; }
		public Decimal cha_tevkifat14Tam { get; set; }
		public Decimal cha_tevkifat14102 { get; set; }
		public Decimal cha_tevkifat14105 { get; set; }
		public Decimal cha_tevkifat14107 { get; set; }
		public Decimal cha_tevkifat15Yok { get; set; }
		public Decimal cha_tevkifat1531 { get; set; }
		public Decimal cha_tevkifat1591 { get; set; }
		public Decimal cha_tevkifat1521 { get; set; }
		public Decimal cha_tevkifat1532 { get; set; }
		public Decimal cha_tevkifat1561 { get; set; }
		public Decimal cha_tevkifat1545 { get; set; }
		public Decimal cha_tevkifat15Tam { get; set; }
		public Decimal cha_tevkifat15102 { get; set; }
		public Decimal cha_tevkifat15105 { get; set; }
		public Decimal cha_tevkifat15107 { get; set; }
		public Decimal cha_tevkifat16Yok { get; set; }
		public Decimal cha_tevkifat1631 { get; set; }
		public Decimal cha_tevkifat1691 { get; set; }
		public Decimal cha_tevkifat1621 { get; set; }
		public Decimal cha_tevkifat1632 { get; set; }
		public Decimal cha_tevkifat1661 { get; set; }
		public Decimal cha_tevkifat1645 { get; set; }
		public Decimal cha_tevkifat16Tam { get; set; }
		public Decimal cha_tevkifat16102 { get; set; }
		public Decimal cha_tevkifat16105 { get; set; }
		public Decimal cha_tevkifat16107 { get; set; }
		public Decimal cha_tevkifat17Yok { get; set; }
		public Decimal cha_tevkifat1731 { get; set; }
		public Decimal cha_tevkifat1791 { get; set; }
		public Decimal cha_tevkifat1721 { get; set; }
		public Decimal cha_tevkifat1732 { get; set; }
		public Decimal cha_tevkifat1761 { get; set; }
		public Decimal cha_tevkifat1745 { get; set; }
		public Decimal cha_tevkifat17Tam { get; set; }
		public Decimal cha_tevkifat17102 { get; set; }
		public Decimal cha_tevkifat17105 { get; set; }
		public Decimal cha_tevkifat17107 { get; set; }
		public Decimal cha_tevkifat18Yok { get; set; }
		public Decimal cha_tevkifat1831 { get; set; }
		public Decimal cha_tevkifat1891 { get; set; }
		public Decimal cha_tevkifat1821 { get; set; }
		public Decimal cha_tevkifat1832 { get; set; }
		public Decimal cha_tevkifat1861 { get; set; }
		public Decimal cha_tevkifat1845 { get; set; }
		public Decimal cha_tevkifat18Tam { get; set; }
		public Decimal cha_tevkifat18102 { get; set; }
		public Decimal cha_tevkifat18105 { get; set; }
		public Decimal cha_tevkifat18107 { get; set; }
		public Decimal cha_tevkifat19Yok { get; set; }
		public Decimal cha_tevkifat1931 { get; set; }
		public Decimal cha_tevkifat1991 { get; set; }
		public Decimal cha_tevkifat1921 { get; set; }
		public Decimal cha_tevkifat1932 { get; set; }
		public Decimal cha_tevkifat1961 { get; set; }
		public Decimal cha_tevkifat1945 { get; set; }
		public Decimal cha_tevkifat19Tam { get; set; }
		public Decimal cha_tevkifat19102 { get; set; }
		public Decimal cha_tevkifat19105 { get; set; }
		public Decimal cha_tevkifat19107 { get; set; }
		public Decimal cha_tevkifat20Yok { get; set; }
		public Decimal cha_tevkifat2031 { get; set; }
		public Decimal cha_tevkifat2091 { get; set; }
		public Decimal cha_tevkifat2021 { get; set; }
		public Decimal cha_tevkifat2032 { get; set; }
		public Decimal cha_tevkifat2061 { get; set; }
		public Decimal cha_tevkifat2045 { get; set; }
		public Decimal cha_tevkifat20Tam { get; set; }
		public Decimal cha_tevkifat20102 { get; set; }
		public Decimal cha_tevkifat20105 { get; set; }
		public Decimal cha_tevkifat20107 { get; set; }
		/// <summary>
		/// Twenty string properties, cha_Istisna1 to cha_Istisna20, one for each tevkifat group
		/// number. Temizle sets each to "".
		/// </summary>
		public string cha_Istisna1 { get; set; }
		public string cha_Istisna2 { get; set; }
		public string cha_Istisna3 { get; set; }
		public string cha_Istisna4 { get; set; }
		public string cha_Istisna5 { get; set; }
		public string cha_Istisna6 { get; set; }
		public string cha_Istisna7 { get; set; }
		public string cha_Istisna8 { get; set; }
		public string cha_Istisna9 { get; set; }
		public string cha_Istisna10 { get; set; }
		public string cha_Istisna11 { get; set; }
		public string cha_Istisna12 { get; set; }
		public string cha_Istisna13 { get; set; }
		public string cha_Istisna14 { get; set; }
		public string cha_Istisna15 { get; set; }
		public string cha_Istisna16 { get; set; }
		public string cha_Istisna17 { get; set; }
		public string cha_Istisna18 { get; set; }
		public string cha_Istisna19 { get; set; }
		public string cha_Istisna20 { get; set; }
		/// <summary>
		/// A separate Byte type and a single Decimal amount, outside the twenty numbered tevkifat
		/// groups above.
		/// </summary>
		public Byte cha_otv_tevkifat_turu { get; set; }
		public Decimal cha_otv_tevkifat_tam { get; set; }
		/// <summary>
		/// cha_periyodik_uid has a companion int cha_periyodik_donem_no. Like the other numbers, it
		/// is reset to 0 and only copied.
		/// </summary>
		public Guid cha_servishar_uid { get; set; }
		public string cha_ozel_matrah_kodu { get; set; }
		public Guid cha_periyodik_uid { get; set; }
		public int cha_periyodik_donem_no { get; set; }
		/// <summary>
		/// Five numbered pairs follow: an int id and a Decimal amount (cha_vergifonid_1 with
		/// cha_vergifontutari_1, and so on up to 5). Both members of a pair start at 0, and no code
		/// here keeps an id and its amount in step.
		/// </summary>
		public int cha_vergifonid_1 { get; set; }
		public Decimal cha_vergifontutari_1 { get; set; }
		public int cha_vergifonid_2 { get; set; }
		public Decimal cha_vergifontutari_2 { get; set; }
		public int cha_vergifonid_3 { get; set; }
		public Decimal cha_vergifontutari_3 { get; set; }
		public int cha_vergifonid_4 { get; set; }
		public Decimal cha_vergifontutari_4 { get; set; }
		public int cha_vergifonid_5 { get; set; }
		public Decimal cha_vergifontutari_5 { get; set; }
		/// <summary>
		/// Plain code strings. They are reset to "" and copied unchanged; no length or format is
		/// checked in this class.
		/// </summary>
		public string cha_yolcuberaber_kodu { get; set; }
		public string cha_yetkiliaracikurumkodu { get; set; }
		public Guid cha_icraodeme_uid { get; set; }
		/// <summary>
		/// The cha_EArsiv_ properties are all strings and all reset to "". Any length limit or
		/// required-field rule is left to the version class or the database behind it.
		/// </summary>
		public string cha_EArsiv_unvani_ad { get; set; }
		public string cha_EArsiv_unvani_soyad { get; set; }
		public string cha_EArsiv_daire_adi { get; set; }
		public string cha_EArsiv_Vkn { get; set; }
		public string cha_EArsiv_ulke { get; set; }
		public string cha_EArsiv_Il { get; set; }
		public string cha_EArsiv_tel_ulke_kod { get; set; }
		public string cha_EArsiv_tel_bolge_kod { get; set; }
		public string cha_EArsiv_tel_no { get; set; }
		public string cha_EArsiv_mail { get; set; }
		public string cha_EArsiv_cadde { get; set; }
		public string cha_EArsiv_sokak { get; set; }
		public string cha_EArsiv_Ilce { get; set; }
		public string cha_EArsiv_Ceptel { get; set; }
		public string cha_EArsiv_PostaKodu { get; set; }
		/// <summary>
		/// Two Decimal values, cha_kkegmatrahi and cha_kkegvergi, stored independently. Neither is
		/// derived from the other here.
		/// </summary>
		public Decimal cha_kkegmatrahi { get; set; }
		public Decimal cha_kkegvergi { get; set; }
		/// <summary>
		/// Twenty Decimal properties numbered 1 to 20, each reset to 0m and copied by name like the
		/// tevkifat groups.
		/// </summary>
		public Decimal cha_otv_vergi1 { get; set; }
		public Decimal cha_otv_vergi2 { get; set; }
		public Decimal cha_otv_vergi3 { get; set; }
		public Decimal cha_otv_vergi4 { get; set; }
		public Decimal cha_otv_vergi5 { get; set; }
		public Decimal cha_otv_vergi6 { get; set; }
		public Decimal cha_otv_vergi7 { get; set; }
		public Decimal cha_otv_vergi8 { get; set; }
		public Decimal cha_otv_vergi9 { get; set; }
		public Decimal cha_otv_vergi10 { get; set; }
		public Decimal cha_otv_vergi11 { get; set; }
		public Decimal cha_otv_vergi12 { get; set; }
		public Decimal cha_otv_vergi13 { get; set; }
		public Decimal cha_otv_vergi14 { get; set; }
		public Decimal cha_otv_vergi15 { get; set; }
		public Decimal cha_otv_vergi16 { get; set; }
		public Decimal cha_otv_vergi17 { get; set; }
		public Decimal cha_otv_vergi18 { get; set; }
		public Decimal cha_otv_vergi19 { get; set; }
		public Decimal cha_otv_vergi20 { get; set; }
		/// <summary>
		/// More Byte, string and int properties. They are handled by the same Temizle branches and
		/// copied like the rest.
		/// </summary>
		public Byte cha_tevkifat_islem_turu_idx { get; set; }
		public string cha_otv_istisnakodu { get; set; }
		/// <summary>
		/// The two Byte values and the seri/sira pair describe one order reference, but they are
		/// separate properties here, and this class never checks that they belong together.
		/// </summary>
		public Byte cha_avans_icin_siparis_tipi { get; set; }
		public Byte cha_avans_icin_siparis_cinsi { get; set; }
		public string cha_avans_icin_siparis_evrakno_seri { get; set; }
		public int cha_avans_icin_siparis_evrakno_sira { get; set; }
		public string cha_karsi_program_kodu { get; set; }
		public string cha_sas_kalem_no { get; set; }
		public int cha_yerlilik_orani { get; set; }
		public Byte cha_harcamatipi { get; set; }
		public string cha_yatirimtesvik_makinaID { get; set; }
		public string cha_yatirimtesvik_makinasirano { get; set; }
        /// <summary>
        /// The int record-id properties from here to the end of the class are reset to 0 by
        /// Temizle. On V15 the record number after insert is set by the version class's UpdateRecNo
        /// call, not by this object.
        /// </summary>
        public int chaek_RECno { get; set; }
        public int chaek_RECid_DBCno { get; set; }
        public int chaek_RECid_RECno { get; set; }
        public int chaek_related_DBCno { get; set; }
        public int chaek_related_RECno { get; set; }
        /// <summary>
        /// DBCno/RECno pairs that sit alongside the Guid links declared above. A caller that
        /// changes only one of a pair sends a mixed reference to the version class unchanged.
        /// </summary>
        public int cha_sozlesme_DBCno { get; set; }
        public int cha_sozlesme_RECno { get; set; }
        public int cha_ciroprim_DBCno { get; set; }
        public int cha_ciroprim_RECno { get; set; }
        public int cha_bakimhar_DBCno { get; set; }
        public int cha_bakimhar_RECno { get; set; }
        public int cha_avanstalep_DBCno { get; set; }
        public int cha_avanstalep_RECno { get; set; }
        public int cha_gidkatsoz_recid_dbcno { get; set; }
        public int cha_gidkatsoz_recid_recno { get; set; }
        public int cha_servishar_recid_dbcno { get; set; }
        public int cha_servishar_recid_recno { get; set; }
        public int cha_periyodik_recid_dbcno { get; set; }
        public int cha_periyodik_recid_recno { get; set; }
        public int cha_icraodeme_recid_dbcno { get; set; }
        public int cha_icraodeme_recid_recno { get; set; }


        /// <summary>
        /// Resets every public property to a type-based default: "" for strings, 0 for the numeric
        /// kinds, false for bool, Guid.Empty, the Tools.bostarih date for DateTime, and the zero
        /// value for enums. The constructor calls it, and every ReadData overload calls it before
        /// reading, so a failed or partial read never leaves values from an earlier record in
        /// place.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns the public instance and static properties in no guaranteed
            // order. The order does not matter because each property is handled on its own.
            System.Reflection.PropertyInfo[] ozellikler = this.GetType().GetProperties();

            //Her bir özellik için gerekli aksiyonu alıyoruz
            for (int i = 0; i < ozellikler.Length; i++)
            {
                // Each property is looked up again by name with GetProperty(isim) before setting
                // it, which gives the same PropertyInfo as ozellikler[i] because the names are
                // unique within the class.
                string isim = ozellikler[i].Name;

                // The checks run in order and the first match wins. string and String are the same
                // type, so listing both, like the repeated numeric types below, changes nothing
                // about which branch is taken.
                if (ozellikler[i].PropertyType == typeof(string) || ozellikler[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType("", ozellikler[i].PropertyType));

                else if (ozellikler[i].PropertyType == typeof(short) || ozellikler[i].PropertyType == typeof(int) || ozellikler[i].PropertyType == typeof(Int16) ||
                         ozellikler[i].PropertyType == typeof(Int32) || ozellikler[i].PropertyType == typeof(Int64) || ozellikler[i].PropertyType == typeof(Int64) ||
                         ozellikler[i].PropertyType == typeof(Single) || ozellikler[i].PropertyType == typeof(decimal) || ozellikler[i].PropertyType == typeof(Decimal) ||
                         ozellikler[i].PropertyType == typeof(int) || ozellikler[i].PropertyType == typeof(long) || ozellikler[i].PropertyType == typeof(Int32) ||
                         ozellikler[i].PropertyType == typeof(int) || ozellikler[i].PropertyType == typeof(long) || ozellikler[i].PropertyType == typeof(Int16) ||
                         ozellikler[i].PropertyType == typeof(short) || ozellikler[i].PropertyType == typeof(byte) || ozellikler[i].PropertyType == typeof(Byte) ||
                         ozellikler[i].PropertyType == typeof(decimal) || ozellikler[i].PropertyType == typeof(Decimal) || ozellikler[i].PropertyType == typeof(Single) ||
                         ozellikler[i].PropertyType == typeof(float)
                         )

                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(0, ozellikler[i].PropertyType));

                else if (ozellikler[i].PropertyType == typeof(DateTime))
                {
                    // The DateTime default comes from Tools.bostarih with the current time as its
                    // argument, so this is the only default here that depends on when Temizle
                    // runs.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), ozellikler[i].PropertyType));
                }
                    
                else if (ozellikler[i].PropertyType == typeof(Guid))
                {
                    // Convert.ChangeType passes the Guid through only because the target type is
                    // also Guid; it cannot convert a Guid to any other type.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(Guid.Empty, ozellikler[i].PropertyType));
                }

                else if (ozellikler[i].PropertyType == typeof(bool) ||
                         ozellikler[i].PropertyType == typeof(Boolean))
                {
                    // bool and Boolean name the same type, so every bool property declared here
                    // gets false from this branch.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(false, ozellikler[i].PropertyType));
                }

                else if (ozellikler[i].PropertyType == typeof(char) || ozellikler[i].PropertyType == typeof(Char))
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType("", ozellikler[i].PropertyType));


                else if (ozellikler[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is 0, even
                    // if no named member has that value. No property declared here is an enum, so
                    // this branch is idle for this class.
                    object deger = Enum.Parse(ozellikler[i].PropertyType, "0");
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler[i].PropertyType));
                }

                else
                {
                    // Every property type declared in this class is caught by an earlier branch,
                    // so this one is never reached here. With a null value, Convert.ChangeType
                    // returns null for reference types and throws for value types.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(null, ozellikler[i].PropertyType));
                }
            }
        }

        /// <summary>
        /// Copies this object's values into a fresh instance of the version class chosen by
        /// oturum.session.erp.erpversiyon, then calls that instance's Insert with the same command
        /// and session. The command is passed on unchanged; this method never opens, executes or
        /// disposes it.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // If the version matches none of the three cases, no branch runs and this freshly
            // constructed DefaultReturn is returned as it is.
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // The version comes from the session here, but Delete and ReadData take it as a
                // parameter. A caller must pass the same version it used to write, or reads and
                // deletes go to another version class.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        // A new version instance is made on every call, so no state is carried
                        // over between operations.
                        WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK V15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler = V15.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler.Length; i++)
                        {
                            string isim = ozellikler[i].Name;
                            // The loop walks the version class's properties and reads the same
                            // name from this object. If the version class has a property this
                            // class lacks, GetProperty returns null, the GetValue call throws, and
                            // the catch turns that into a failed result.
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            // The target is typed by the version class, so Convert.ChangeType
                            // converts when the two types differ. An out-of-range value, such as
                            // 300 going into a byte, throws OverflowException and ends in the
                            // catch.
                            V15.GetType().GetProperty(isim).SetValue(V15, Convert.ChangeType(deger, ozellikler[i].PropertyType));
                        }

                        // The version class does the actual insert, using the values copied above.
                        sonuc = V15.Insert(km, oturum);
                        // A failed V15 insert returns at once, so UpdateRecNo is never called
                        // after a failure.
                        if (!sonuc.Basarili)
                            return sonuc;
                        // The insert's Sonuc is passed through Tools.Tamsayi to UpdateRecNo, and
                        // that call's result replaces the insert result. On V15 the caller
                        // therefore sees the outcome of UpdateRecNo, not the insert's own Sonuc.
                        // V16 and V17 return their Insert result directly, with no such second
                        // step.
                        sonuc = V15.UpdateRecNo(km, Tools.Tamsayi(sonuc.Sonuc));
                        break;

                    // The V16 case uses the same name-based copy as V15 but stops after Insert,
                    // without a record-number update.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK V16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler16 = V16.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler16.Length; i++)
                        {
                            string isim = ozellikler16[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V16.GetType().GetProperty(isim).SetValue(V16, Convert.ChangeType(deger, ozellikler16[i].PropertyType));
                        }
                        // The V16 Insert result is returned unchanged, whatever it contains.
                        sonuc = V16.Insert(km, oturum);
                        break;

                    // The V17 case has the same shape as V16: copy by name, then Insert, with no
                    // follow-up call.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK V17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler17 = V17.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler17.Length; i++)
                        {
                            string isim = ozellikler17[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V17.GetType().GetProperty(isim).SetValue(V17, Convert.ChangeType(deger, ozellikler17[i].PropertyType));
                        }
                        sonuc = V17.Insert(km, oturum);
                        break;
                }

            }
            catch (Exception e)
            {
                // Any exception from the reflection copy, a type conversion or the version class's
                // Insert ends here. The partly filled sonuc is marked failed.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
                // Write operations report tryCatch, while the ReadData overloads report
                // okumaHatasi for the same kind of caught exception.
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.tryCatch;
            }
            // This method reports failure only through the returned object; it does not throw.
            return sonuc;
        }

        /// <summary>
        /// Follows the same path as Insert, copying into a fresh version instance chosen by the
        /// session's ERP version, then calling that instance's Update. No version here gets an
        /// extra step after Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // A version outside V15–V17 skips every case and returns the default DefaultReturn
                // without touching the database.
                switch (oturum.session.erp.erpversiyon)
                {

                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_HESAP_HAREKETLERI_EK V15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler = V15.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler.Length; i++)
                        {
                            string isim = ozellikler[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V15.GetType().GetProperty(isim).SetValue(V15, Convert.ChangeType(deger, ozellikler[i].PropertyType));
                        }
                        // The full set of copied properties goes to Update, including fields the
                        // caller never set. Those hold the Temizle defaults, or whatever a
                        // previous ReadData loaded into this object.
                        sonuc = V15.Update(km, oturum);
                        break;

                    // For V16 the copy is the same; only the target class and its Update differ.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_HESAP_HAREKETLERI_EK V16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler16 = V16.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler16.Length; i++)
                        {
                            string isim = ozellikler16[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V16.GetType().GetProperty(isim).SetValue(V16, Convert.ChangeType(deger, ozellikler16[i].PropertyType));
                        }
                        // The V16 Update result is returned as is.
                        sonuc = V16.Update(km, oturum);
                        break;

                    // V17 follows the same copy-then-Update pattern.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_HESAP_HAREKETLERI_EK V17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler17 = V17.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler17.Length; i++)
                        {
                            string isim = ozellikler17[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V17.GetType().GetProperty(isim).SetValue(V17, Convert.ChangeType(deger, ozellikler17[i].PropertyType));
                        }
                        // Update receives the session as well as the command, while Delete below
                        // receives only the command.
                        sonuc = V17.Update(km,oturum);
                        break;
                }

            }
            catch (Exception e)
            {
                // A conversion or missing-property exception during the copy is reported here with
                // the same tryCatch code as a failure inside Update.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.tryCatch;
            }
            return sonuc;
        }
        /// <summary>
        /// Takes the ERP version as a parameter rather than from a session. It copies every
        /// property into the version instance before calling Delete(km), so whatever this object
        /// holds, including the record-id properties, reaches the version class.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // With a version value other than V15, V16 or V17, nothing is deleted and the
                // default DefaultReturn comes back.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_HESAP_HAREKETLERI_EK V15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler = V15.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler.Length; i++)
                        {
                            string isim = ozellikler[i].Name;
                            // The same rule as in the write methods applies: a version-class
                            // property with no same-named property here throws, and the delete is
                            // never attempted.
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V15.GetType().GetProperty(isim).SetValue(V15, Convert.ChangeType(deger, ozellikler[i].PropertyType));
                        }
                        // Unlike Insert and Update, the version class's Delete takes only the
                        // command.
                        sonuc = V15.Delete(km);
                        break;

                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_HESAP_HAREKETLERI_EK V16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler16 = V16.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler16.Length; i++)
                        {
                            string isim = ozellikler16[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V16.GetType().GetProperty(isim).SetValue(V16, Convert.ChangeType(deger, ozellikler16[i].PropertyType));
                        }
                        // The V16 delete gets the same fully copied instance as V15.
                        sonuc = V16.Delete(km);
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_HESAP_HAREKETLERI_EK V17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK();
                        //ortak alanları atayalım
                        System.Reflection.PropertyInfo[] ozellikler17 = V17.GetType().GetProperties();
                        //Her bir özellik için gerekli aksiyonu alıyoruz
                        for (int i = 0; i < ozellikler17.Length; i++)
                        {
                            string isim = ozellikler17[i].Name;
                            object deger = this.GetType().GetProperty(isim).GetValue(this, null);
                            V17.GetType().GetProperty(isim).SetValue(V17, Convert.ChangeType(deger, ozellikler17[i].PropertyType));
                        }
                        // The V17 delete follows the same pattern; its result is returned
                        // unchanged.
                        sonuc = V17.Delete(km);
                        break;
                }

            }
            catch (Exception e)
            {
                // A delete failure reported through an exception ends here with the tryCatch code,
                // the same code Insert and Update use.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.tryCatch;
            }
            return sonuc;
        }

        /// <summary>
        /// Loads through the version class's parameterless-key ReadData(km), so which row is read
        /// is decided by that class and the given command. It then copies the loaded values back
        /// into this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // Clearing happens before the try. When the read fails or the version is unknown, this
            // object keeps the defaults rather than its previous values.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_HESAP_HAREKETLERI_EK V15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK();
                        // The version instance is filled only by its own ReadData. Nothing from
                        // this object is copied into it first.
                        sonuc = V15.ReadData(km);
                        // Values are copied back only on success. A failed read leaves this object
                        // in the state Temizle left it.
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler = V15.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler.Length; i++)
                            {
                                string isim = ozellikler[i].Name;
                                // Here the copy runs in the other direction: the value comes from
                                // the version instance, and GetProperty on this object must find
                                // the same name.
                                object deger = V15.GetType().GetProperty(isim).GetValue(V15, null);
                                // The target type is this class's property type. If the version
                                // class uses a different type, ChangeType converts it, and a value
                                // that cannot be converted throws into the catch below.
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler[i].PropertyType));
                            }

                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_HESAP_HAREKETLERI_EK V16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK();
                        // The V16 read has the same structure: read, then copy back only if
                        // Basarili is true.
                        sonuc = V16.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler16 = V16.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler16.Length; i++)
                            {
                                string isim = ozellikler16[i].Name;
                                object deger = V16.GetType().GetProperty(isim).GetValue(V16, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler16[i].PropertyType));
                            }

                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_HESAP_HAREKETLERI_EK V17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK();
                        // The V17 read follows the same structure.
                        sonuc = V17.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler17 = V17.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler17.Length; i++)
                            {
                                string isim = ozellikler17[i].Name;
                                object deger = V17.GetType().GetProperty(isim).GetValue(V17, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler17[i].PropertyType));
                            }

                        }
                        break;
                }

            }
            catch (Exception e)
            {
                // If an exception is thrown partway through the copy-back, the properties already
                // assigned keep their new values and the rest keep the Temizle defaults.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
                // Read failures use okumaHatasi so callers can tell them apart from the tryCatch
                // code of the write methods.
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// This overload passes recno, typed as object, to the version class's ReadData(km, recno).
        /// This class does not check or convert recno, so its accepted types depend on that class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // The object is cleared before the read, as in the other overloads, so a missing
            // record leaves the defaults in place.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_HESAP_HAREKETLERI_EK V15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK();
                        // recno is handed on exactly as received, boxed as object.
                        sonuc = V15.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler = V15.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler.Length; i++)
                            {
                                string isim = ozellikler[i].Name;
                                object deger = V15.GetType().GetProperty(isim).GetValue(V15, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler[i].PropertyType));
                            }

                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_HESAP_HAREKETLERI_EK V16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK();
                        // The V16 lookup by recno is copied back only when it succeeds.
                        sonuc = V16.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler16 = V16.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler16.Length; i++)
                            {
                                string isim = ozellikler16[i].Name;
                                object deger = V16.GetType().GetProperty(isim).GetValue(V16, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler16[i].PropertyType));
                            }

                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_HESAP_HAREKETLERI_EK V17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK();
                        // The V17 lookup by recno uses the same copy-back rule.
                        sonuc = V17.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler17 = V17.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler17.Length; i++)
                            {
                                string isim = ozellikler17[i].Name;
                                object deger = V17.GetType().GetProperty(isim).GetValue(V17, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, ozellikler17[i].PropertyType));
                            }

                        }
                        break;
                }

            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return sonuc;
        }
        /// <summary>
        /// Here the lookup value comes before the version parameter, unlike the recno overload.
        /// Both deger and okumaTipi go unchanged to the version class's ReadData(km, deger,
        /// okumaTipi), which decides how deger is used.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {

            DefaultReturn sonuc = new DefaultReturn();
            // Temizle runs first here as well, so a failed lookup never leaves values from a
            // record read earlier.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_HESAP_HAREKETLERI_EK V15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAP_HAREKETLERI_EK();
                        // The okumaTipi value is not looked at in this class; it only selects the
                        // behaviour inside the version class.
                        sonuc = V15.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler = V15.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler.Length; i++)
                            {
                                string isim = ozellikler[i].Name;
                                // The local is named sonuc1 because deger is already the lookup
                                // parameter. It holds one property value, not a DefaultReturn.
                                object sonuc1 = V15.GetType().GetProperty(isim).GetValue(V15, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(sonuc1, ozellikler[i].PropertyType));
                            }

                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_HESAP_HAREKETLERI_EK V16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAP_HAREKETLERI_EK();
                        // The V16 branch uses sonuc2 as the per-property holder; it does the same
                        // job as sonuc1.
                        sonuc = V16.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler16 = V16.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler16.Length; i++)
                            {
                                string isim = ozellikler16[i].Name;
                                object sonuc2 = V16.GetType().GetProperty(isim).GetValue(V16, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(sonuc2, ozellikler16[i].PropertyType));
                            }

                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_HESAP_HAREKETLERI_EK V17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAP_HAREKETLERI_EK();
                        // The V17 read uses the same copy-back-on-success rule as the other
                        // versions.
                        sonuc = V17.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            //ortak alanları atayalım
                            System.Reflection.PropertyInfo[] ozellikler17 = V17.GetType().GetProperties();
                            //Her bir özellik için gerekli aksiyonu alıyoruz
                            for (int i = 0; i < ozellikler17.Length; i++)
                            {
                                string isim = ozellikler17[i].Name;
                                object sonuc1 = V17.GetType().GetProperty(isim).GetValue(V17, null);
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(sonuc1, ozellikler17[i].PropertyType));
                            }

                        }
                        break;
                }

            }
            catch (Exception e)
            {
                // Like the other read overloads, this one reports a caught exception as a failed
                // result with okumaHatasi instead of rethrowing it.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            // On success, sonuc is whatever the version class's ReadData returned. This class does
            // not add to it or change it.
            return sonuc;
        }

    }
}
