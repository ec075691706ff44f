/*
 * Holds one record as a flat set of public auto-properties on a class derived from MIKROBASE, with
 * no methods of its own beyond an empty constructor. Every property carries a
 * System.ComponentModel Description attribute whose text names a column type such as int, bit,
 * tinyint, datetime, float or nvarchar, and for nvarchar also a length after a hyphen. That
 * attribute text is the only per-property metadata here, so anything that maps these properties to
 * columns has to get it through reflection and parse it. Nothing in the class validates, converts
 * or links values, and each property is read and written on its own.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Tag text and C# type follow a fixed pairing throughout: int and int* go with int, bit with
    /// bool, tinyint with byte, datetime with DateTime, float with decimal, and nvarchar-N with
    /// string. A new property should keep that pairing, because the tag and the declared type are
    /// written separately and nothing here checks that they agree.
    /// </summary>
    public class V14_ODEME_EMRI_ACILISLARI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing itself. The parameterless MIKROBASE constructor runs first, and each
        /// property then holds its default: 0 for numbers, false for flags, null for strings and
        /// DateTime.MinValue for dates. A new instance therefore carries zeros rather than anything
        /// that marks a value as unset.
        /// </summary>
        public V14_ODEME_EMRI_ACILISLARI()
        {

        }
        /// <summary>
        /// This is the only tag in the class with a trailing asterisk. Code that compares tag text
        /// exactly will see "int*" and not "int" for this property, and has to handle the asterisk
        /// to recover the plain type name.
        /// </summary>
        [Description("int*")]
        public int sca_RECno { get; set; }
        /// <summary>
        /// This property and sca_RECid_RECno form one of several DBCno/RECno pairs, each pair
        /// sharing a prefix. The two halves are separate ints and nothing ties them together, so a
        /// caller must set both. Setting only one leaves the other at 0.
        /// </summary>
        [Description("int")]
        public int sca_RECid_DBCno { get; set; }
        [Description("int")]
        public int sca_RECid_RECno { get; set; }
        [Description("int")]
        public int sca_SpecRecNo { get; set; }
        /// <summary>
        /// bit tags map to non-nullable bool, so a flag can only be true or false. A database NULL
        /// has no representation here, and an unset flag reads as false.
        /// </summary>
        [Description("bit")]
        public bool sca_iptal { get; set; }
        [Description("int")]
        public int sca_fileid { get; set; }
        [Description("bit")]
        public bool sca_hidden { get; set; }
        [Description("bit")]
        public bool sca_kilitli { get; set; }
        [Description("bit")]
        public bool sca_degisti { get; set; }
        /// <summary>
        /// Nothing in the class computes or checks sca_CheckSum. It is a plain int that holds
        /// whatever the code filling the object assigns.
        /// </summary>
        [Description("int")]
        public int sca_CheckSum { get; set; }
        [Description("int")]
        public int sca_create_user { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, which is below the lowest value a SQL Server
        /// datetime column accepts. Each datetime-tagged property must therefore be assigned before
        /// the row goes into a column of that type.
        /// </summary>
        [Description("datetime")]
        public DateTime sca_create_date { get; set; }
        [Description("int")]
        public int sca_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime sca_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the character length, and sca_special1 to sca_special3
        /// carry the smallest one in the class, four. A C# string has no such limit, so the setter
        /// accepts a five-character value and only the tag records that it does not fit.
        /// </summary>
        [Description("nvarchar-4")]
        public string sca_special1 { get; set; }
        [Description("nvarchar-4")]
        public string sca_special2 { get; set; }
        [Description("nvarchar-4")]
        public string sca_special3 { get; set; }
        [Description("int")]
        public int sca_firmano { get; set; }
        [Description("int")]
        public int sca_subeno { get; set; }
        [Description("datetime")]
        public DateTime sca_tarihi { get; set; }
        /// <summary>
        /// tinyint maps to byte, whose range of 0 to 255 matches that column type. An out-of-range
        /// constant is rejected at compile time, while a cast from a wider integer wraps or throws
        /// depending on the checked context.
        /// </summary>
        [Description("tinyint")]
        public byte sca_tip { get; set; }
        [Description("tinyint")]
        public byte sca_cinsi { get; set; }
        [Description("tinyint")]
        public byte sca_normal_Iade { get; set; }
        [Description("tinyint")]
        public byte sca_evrak_tip { get; set; }
        [Description("int")]
        public int sca_satir_no { get; set; }
        [Description("nvarchar-6")]
        public string sca_evrakno_seri { get; set; }
        [Description("int")]
        public int sca_evrakno_sira { get; set; }
        [Description("nvarchar-20")]
        public string sca_belge_no { get; set; }
        [Description("datetime")]
        public DateTime sca_belge_tarih { get; set; }
        [Description("tinyint")]
        public byte sca_cari_cins { get; set; }
        [Description("nvarchar-25")]
        public string sca_kod { get; set; }
        [Description("tinyint")]
        public byte sca_kasa_hizmet { get; set; }
        [Description("nvarchar-25")]
        public string sca_kasa_hizkod { get; set; }
        [Description("datetime")]
        public DateTime sca_d_kurtar { get; set; }
        [Description("tinyint")]
        public byte sca_d_cins { get; set; }
        /// <summary>
        /// float tags are declared as decimal, not double. SQL Server float is a binary double, so
        /// values crossing between the two are converted between binary floating point and decimal.
        /// Decimal's range is far smaller than a double's: a double beyond about 7.9e28 cannot
        /// become a decimal, and the conversion throws OverflowException.
        /// </summary>
        [Description("float")]
        public decimal sca_d_kur { get; set; }
        [Description("float")]
        public decimal sca_altd_kur { get; set; }
        [Description("tinyint")]
        public byte sca_grupno { get; set; }
        [Description("float")]
        public decimal sca_meblag { get; set; }
        [Description("int")]
        public int sca_vade { get; set; }
        [Description("datetime")]
        public DateTime sca_fis_tarih { get; set; }
        [Description("int")]
        public int sca_fis_sirano { get; set; }
        /// <summary>
        /// sca_ft_iskonto1 to sca_ft_iskonto6, followed by sca_ft_masraf1 to sca_ft_masraf4, are
        /// numbered runs stored as separate properties rather than arrays. Code that indexes them
        /// by number has to build the name, for example "sca_ft_iskonto" + 3.
        /// </summary>
        [Description("float")]
        public decimal sca_ft_iskonto1 { get; set; }
        [Description("float")]
        public decimal sca_ft_iskonto2 { get; set; }
        [Description("float")]
        public decimal sca_ft_iskonto3 { get; set; }
        [Description("float")]
        public decimal sca_ft_iskonto4 { get; set; }
        [Description("float")]
        public decimal sca_ft_iskonto5 { get; set; }
        [Description("float")]
        public decimal sca_ft_iskonto6 { get; set; }
        [Description("float")]
        public decimal sca_ft_masraf1 { get; set; }
        [Description("float")]
        public decimal sca_ft_masraf2 { get; set; }
        [Description("float")]
        public decimal sca_ft_masraf3 { get; set; }
        [Description("float")]
        public decimal sca_ft_masraf4 { get; set; }
        /// <summary>
        /// sca_vergi1 to sca_vergi10 are ten numbered float properties. As with the other runs, the
        /// index is part of the name, and the two-digit index makes sca_vergi10 sort before
        /// sca_vergi2 in an ordinal string sort.
        /// </summary>
        [Description("float")]
        public decimal sca_vergi1 { get; set; }
        [Description("float")]
        public decimal sca_vergi2 { get; set; }
        [Description("float")]
        public decimal sca_vergi3 { get; set; }
        [Description("float")]
        public decimal sca_vergi4 { get; set; }
        [Description("float")]
        public decimal sca_vergi5 { get; set; }
        [Description("float")]
        public decimal sca_vergi6 { get; set; }
        [Description("float")]
        public decimal sca_vergi7 { get; set; }
        [Description("float")]
        public decimal sca_vergi8 { get; set; }
        [Description("float")]
        public decimal sca_vergi9 { get; set; }
        [Description("float")]
        public decimal sca_vergi10 { get; set; }
        [Description("float")]
        public decimal sca_yuvarlama { get; set; }
        [Description("tinyint")]
        public byte sca_tpoz { get; set; }
        [Description("nvarchar-40")]
        public string sca_aciklama { get; set; }
        [Description("nvarchar-25")]
        public string sca_trefno { get; set; }
        [Description("tinyint")]
        public byte sca_sntck_poz { get; set; }
        [Description("tinyint")]
        public byte sca_karsidcinsi { get; set; }
        [Description("float")]
        public decimal sca_karsid_kur { get; set; }
        [Description("tinyint")]
        public byte sca_karsidgrupno { get; set; }
        [Description("nvarchar-25")]
        public string sca_srmrkkodu { get; set; }
        [Description("datetime")]
        public DateTime sca_reftarihi { get; set; }
        /// <summary>
        /// sca_odeme_arr1 to sca_odeme_arr8 are eight separate decimal properties, not a
        /// collection. No count or loop bound is stored anywhere; the eight is fixed only by these
        /// declarations.
        /// </summary>
        [Description("float")]
        public decimal sca_odeme_arr1 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr2 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr3 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr4 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr5 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr6 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr7 { get; set; }
        [Description("float")]
        public decimal sca_odeme_arr8 { get; set; }
        [Description("float")]
        public decimal sca_miktari { get; set; }
        [Description("float")]
        public decimal sca_aratoplam { get; set; }
        [Description("tinyint")]
        public byte sca_vergipntr { get; set; }
        [Description("tinyint")]
        public byte sca_istisnakodu { get; set; }
        [Description("float")]
        public decimal sca_ver_tev_carpani { get; set; }
        [Description("float")]
        public decimal sca_stopaj { get; set; }
        [Description("float")]
        public decimal sca_savsandesfonu { get; set; }
        [Description("bit")]
        public bool sca_vergisiz_fl { get; set; }
        [Description("nvarchar-25")]
        public string sca_satici_kodu { get; set; }
        [Description("float")]
        public decimal sca_mustahsil_borsa { get; set; }
        [Description("float")]
        public decimal sca_mustahsil_bagkur { get; set; }
        [Description("float")]
        public decimal sca_mustahsil_diger { get; set; }
        [Description("float")]
        public decimal sca_HalMSDF { get; set; }
        [Description("float")]
        public decimal sca_HalHamaliye { get; set; }
        [Description("float")]
        public decimal sca_HalStopaj { get; set; }
        /// <summary>
        /// sca_HalKomisyonu here and sca_HalKomisyon further down are two distinct properties with
        /// their own tags and values. A match on the name prefix would hit both.
        /// </summary>
        [Description("float")]
        public decimal sca_HalKomisyonu { get; set; }
        [Description("tinyint")]
        public byte sca_StFonPntr { get; set; }
        [Description("bit")]
        public bool sca_pos_hareketi { get; set; }
        [Description("datetime")]
        public DateTime sca_vardiya_tarihi { get; set; }
        [Description("tinyint")]
        public byte sca_vardiya_no { get; set; }
        [Description("tinyint")]
        public byte sca_vardiya_evrak_ti { get; set; }
        [Description("float")]
        public decimal sca_HalRusum { get; set; }
        [Description("float")]
        public decimal sca_HalNavlunTut { get; set; }
        [Description("float")]
        public decimal sca_HalRehinFuture { get; set; }
        [Description("float")]
        public decimal sca_HalKomisyon { get; set; }
        [Description("float")]
        public decimal sca_Vade_Farki_Yuz { get; set; }
        [Description("nvarchar-25")]
        public string sca_karsisrmrkkodu { get; set; }
        [Description("nvarchar-25")]
        public string sca_EXIMkodu { get; set; }
        /// <summary>
        /// Casing is not uniform across related names: sca_HalRehinSandikmiktari and
        /// sca_HalRehinFuture use HalRehin, while sca_HalrehinSandikTutari uses Halrehin. C# member
        /// names are case-sensitive, so a lookup by name needs the exact spelling or an ignore-case
        /// comparison.
        /// </summary>
        [Description("float")]
        public decimal sca_HalRehinSandikmiktari { get; set; }
        [Description("float")]
        public decimal sca_HalSandikVrMiktar { get; set; }
        [Description("float")]
        public decimal sca_HalSandikTutari { get; set; }
        [Description("float")]
        public decimal sca_HalSandikKDVTutari { get; set; }
        [Description("float")]
        public decimal sca_HalrehinSandikTutari { get; set; }
        [Description("tinyint")]
        public byte sca_Tevkifat_turu { get; set; }
        [Description("tinyint")]
        public byte sca_disticaret_turu { get; set; }
        [Description("float")]
        public decimal sca_otvtutari { get; set; }
        [Description("bit")]
        public bool sca_otvvergisiz_fl { get; set; }
        [Description("nvarchar-25")]
        public string sca_projekodu { get; set; }
        /// <summary>
        /// More pairs of the same shape follow: sozlesme, ciroprim, bakimhar and avanstalep. The
        /// sip_recid and gidkatsoz_recid pairs spell their suffixes dbcno and recno in lower case,
        /// so any name matching that relies on the suffix must ignore case.
        /// </summary>
        [Description("int")]
        public int sca_sozlesme_DBCno { get; set; }
        [Description("int")]
        public int sca_sozlesme_RECno { get; set; }
        [Description("nvarchar-25")]
        public string sca_yat_tes_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sca_ciro_cari_kodu { get; set; }
        [Description("bit")]
        public bool sca_oivergisiz_fl { get; set; }
        /// <summary>
        /// The three sca_meblag_..._gecersiz_fl properties end in _fl like the bool flags
        /// elsewhere, but they are tagged tinyint and declared byte, so they hold 0 to 255 rather
        /// than true or false. Code that treats every _fl name as bool would not match these.
        /// </summary>
        [Description("tinyint")]
        public byte sca_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
        [Description("tinyint")]
        public byte sca_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
        [Description("tinyint")]
        public byte sca_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
        [Description("int")]
        public int sca_ciroprim_DBCno { get; set; }
        [Description("int")]
        public int sca_ciroprim_RECno { get; set; }
        [Description("float")]
        public decimal sca_HalHamaliyeKdv { get; set; }
        [Description("bit")]
        public bool sca_HalHamaliyeVergisiz_fl { get; set; }
        [Description("int")]
        public int sca_bakimhar_DBCno { get; set; }
        [Description("int")]
        public int sca_bakimhar_RECno { get; set; }
        [Description("int")]
        public int sca_avanstalep_DBCno { get; set; }
        [Description("int")]
        public int sca_avanstalep_RECno { get; set; }
        [Description("tinyint")]
        public byte sca_oiv_pntr { get; set; }
        [Description("float")]
        public decimal sca_oiv_vergi { get; set; }
        [Description("float")]
        public decimal sca_oivtutari { get; set; }
        /// <summary>
        /// sca_isk_mas1 to sca_isk_mas10 are tinyint-tagged bytes, and the sca_sat_iskmas1 to
        /// sca_sat_iskmas10 run that follows holds bit-tagged bools. The two runs share indices 1
        /// to 10 but differ in type and in spelling, isk_mas versus iskmas.
        /// </summary>
        [Description("tinyint")]
        public byte sca_isk_mas1 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas2 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas3 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas4 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas5 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas6 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas7 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas8 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas9 { get; set; }
        [Description("tinyint")]
        public byte sca_isk_mas10 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas1 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas2 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas3 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas4 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas5 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas6 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas7 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas8 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas9 { get; set; }
        [Description("bit")]
        public bool sca_sat_iskmas10 { get; set; }
        [Description("int")]
        public int sca_sip_recid_dbcno { get; set; }
        [Description("int")]
        public int sca_sip_recid_recno { get; set; }
        [Description("int")]
        public int sca_gidkatsoz_recid_dbcno { get; set; }
        [Description("int")]
        public int sca_gidkatsoz_recid_recno { get; set; }
        /// <summary>
        /// A block of 110 float properties starts here: ten groups numbered 1 to 10, each with the
        /// same eleven suffixes in the same order (Yok, 31, 91, 21, 32, 61, 45, Tam, 102, 105,
        /// 107). Each name is the group number written straight before the suffix with no
        /// separator. So sca_tevkifat1102 is group 1 with suffix 102, and sca_tevkifat131 is group
        /// 1 with suffix 31.
        /// </summary>
        [Description("float")]
        public decimal sca_tevkifat1Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat131 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat191 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat121 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat132 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat161 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat145 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat2Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat231 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat291 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat221 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat232 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat261 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat245 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat2Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat2102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat2105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat2107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat3Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat331 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat391 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat321 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat332 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat361 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat345 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat3Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat3102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat3105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat3107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat4Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat431 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat491 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat421 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat432 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat461 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat445 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat4Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat4102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat4105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat4107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat5Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat531 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat591 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat521 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat532 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat561 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat545 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat5Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat5102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat5105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat5107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat6Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat631 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat691 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat621 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat632 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat661 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat645 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat6Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat6102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat6105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat6107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat7Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat731 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat791 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat721 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat732 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat761 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat745 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat7Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat7102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat7105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat7107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat8Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat831 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat891 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat821 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat832 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat861 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat845 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat8Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat8102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat8105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat8107 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat9Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat931 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat991 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat921 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat932 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat961 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat945 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat9Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat9102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat9105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat9107 { get; set; }
        /// <summary>
        /// Group 10 starts here, and its two-digit number makes names look like group 1.
        /// sca_tevkifat1031 is group 10 with suffix 31, and sca_tevkifat10102 is group 10 with
        /// suffix 102. Reading the digits alone misleads, so take the group and suffix from their
        /// place in the fixed sequence, or build names from the pair.
        /// </summary>
        [Description("float")]
        public decimal sca_tevkifat10Yok { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1031 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1091 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1021 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1032 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1061 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat1045 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat10Tam { get; set; }
        [Description("float")]
        public decimal sca_tevkifat10102 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat10105 { get; set; }
        [Description("float")]
        public decimal sca_tevkifat10107 { get; set; }
        /// <summary>
        /// sca_HalRusumKdv comes after the numbered block, far from sca_HalRusum. Related names are
        /// not kept together in the declarations, so finding every member of a family means
        /// searching by name, not by position.
        /// </summary>
        [Description("float")]
        public decimal sca_HalRusumKdv { get; set; }
        [Description("float")]
        public decimal sca_HalDiger { get; set; }
        [Description("float")]
        public decimal sca_HalDigerKdv { get; set; }
        [Description("bit")]
        public bool sca_HalDigerVergisiz_fl { get; set; }
        /// <summary>
        /// sca_HalrusumVergisiz_fl and sca_Halrusumsuz_fl spell Halrusum in lower case, while
        /// sca_HalRusum and sca_HalRusumKdv use HalRusum. Exact-name lookups must respect this case
        /// difference too.
        /// </summary>
        [Description("bit")]
        public bool sca_HalrusumVergisiz_fl { get; set; }
        [Description("bit")]
        public bool sca_Halrusumsuz_fl { get; set; }
        /// <summary>
        /// sca_otv_tevkifat_turu and sca_otv_tevkifat_tam stand apart from the numbered tevkifat
        /// block and do not form a group 11. sca_Tevkifat_turu, declared much earlier with a
        /// capital T, is a further separate byte.
        /// </summary>
        [Description("tinyint")]
        public byte sca_otv_tevkifat_turu { get; set; }
        [Description("float")]
        public decimal sca_otv_tevkifat_tam { get; set; }
        [Description("tinyint")]
        public byte sca_e_islem_turu { get; set; }
        [Description("tinyint")]
        public byte sca_fatura_belge_turu { get; set; }
        /// <summary>
        /// This is the longest string tag in the class, nvarchar-50. Like every string here it
        /// starts as null, and null and an empty string are different values to anything that reads
        /// the property.
        /// </summary>
        [Description("nvarchar-50")]
        public string sca_diger_belge_adi { get; set; }
    }
}
