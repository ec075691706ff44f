/*
 * Holds one row of values as public auto-properties on a class derived from MIKROBASE, and has no
 * logic of its own. Each property has a System.ComponentModel.Description attribute whose string
 * is a SQL-style type tag, and the C# type follows the tag consistently: int to int, bit to bool,
 * tinyint to byte, datetime to DateTime, float to decimal, and nvarchar-N to string. The attribute
 * is metadata only. It can be read through reflection or TypeDescriptor, but it never limits what
 * a setter accepts. No property depends on another, so they can be set and read in any order.
 */
using System;
using TeldaRia;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Every member is a public get/set property with no validation or side effects, so an instance
    /// enforces no relationship between its fields. For example, a value in one of the numbered tax
    /// slots and a related flag can disagree, and nothing here will notice; keeping them consistent
    /// is up to the code that fills the object.
    /// </summary>
    public class V14_CARI_HESAP_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// The empty body still runs MIKROBASE's parameterless constructor implicitly, so a row can
        /// be created with no arguments. Every property then holds its type default: 0 for int,
        /// byte and decimal, false for bool, null for string and DateTime.MinValue for DateTime.
        /// </summary>
        public V14_CARI_HESAP_HAREKETLERI()
        {

        }

        /// <summary>
        /// This is the only Description in the class that adds an asterisk after the type name. Any
        /// logic that compares the exact tag string will treat "int*" as different from the plain
        /// "int" used by every other int property.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int cha_RECno { get; set; }
        /// <summary>
        /// This is the first of several pairs of int properties ending in _DBCno and _RECno (or
        /// _dbcno and _recno). Each half is stored and defaulted separately, so setting one half
        /// leaves the other at 0 until it is assigned.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_RECid_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_RECid_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_SpecRecNo { get; set; }
        /// <summary>
        /// A bit tag maps to a non-nullable bool, so this property can hold only true or false. A
        /// database NULL has no representation here, and whoever fills the object has to choose a
        /// value for it.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool cha_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_degisti { get; set; }
        /// <summary>
        /// This is a plain int like its neighbours. The class never computes or checks it, so it
        /// keeps whatever value it was last given.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_CheckSum { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_create_user { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, which is below the lowest value SQL Server's
        /// datetime type accepts. A default-constructed row therefore carries out-of-range dates in
        /// every datetime-tagged property until each one is assigned.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_lastup_date { get; set; }
        /// <summary>
        /// The number after "nvarchar-" travels only in the tag, and the setter does not truncate
        /// or check length. A ten-character string assigned to this four-length property is kept
        /// whole in the object, and the default is null rather than an empty string.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string cha_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string cha_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string cha_special3 { get; set; }
        /// <summary>
        /// Both of these are int-tagged and default to 0. Nothing in the class limits them to
        /// positive values, so any int, including negatives, is accepted.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_firmano { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_subeno { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_tarihi { get; set; }
        /// <summary>
        /// A tinyint maps to byte, so the range is 0 to 255. Code that assigns from an int needs an
        /// explicit cast. In an unchecked context that cast wraps instead of failing: (byte)300
        /// stores 44, because 300 − 256 = 44.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_tip { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_cinsi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_normal_Iade { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_evrak_tip { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_satir_no { get; set; }
        /// <summary>
        /// The document number is split between a six-length string and an int here. Each half is
        /// stored separately, and the class never combines them.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string cha_evrakno_seri { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_evrakno_sira { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string cha_belge_no { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_belge_tarih { get; set; }
        /// <summary>
        /// This is another tinyint-to-byte column. Values above 255 cannot reach it without a cast,
        /// and negative values cannot be stored at all.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_cari_cins { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_kod { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_kasa_hizmet { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_kasa_hizkod { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_d_kurtar { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_d_cins { get; set; }
        /// <summary>
        /// A float tag maps to decimal. A double that is NaN, infinite or outside decimal's range
        /// of about ±7.9e28 throws OverflowException when cast to decimal. An in-range double is
        /// rounded to at most 15 significant digits, so (decimal)0.1d gives exactly 0.1.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_d_kur { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_altd_kur { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_grupno { get; set; }
        /// <summary>
        /// This is decimal like the other float-tagged amounts. Its sign is not checked, so it
        /// stores negative and zero values as given.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_meblag { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_vade { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_fis_tarih { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_fis_sirano { get; set; }
        /// <summary>
        /// This starts six numbered slots, cha_ft_iskonto1 to cha_ft_iskonto6, followed by four
        /// cha_ft_masraf slots. They are separate properties, not an array, so code that walks them
        /// must list each name or find them by reflection.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_iskonto1 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_iskonto2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_iskonto3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_iskonto4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_iskonto5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_iskonto6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_masraf1 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_masraf2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_masraf3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ft_masraf4 { get; set; }
        /// <summary>
        /// This starts ten numbered decimal slots, cha_vergi1 to cha_vergi10. The numeric suffix is
        /// the only thing that links them. A value stored in slot 3 is independent of slot 4, and
        /// nothing totals or reorders them.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi1 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_vergi10 { get; set; }
        /// <summary>
        /// This stores a single decimal. The class never derives it from the other amounts, so it
        /// stays 0 unless it is set explicitly.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_yuvarlama { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_tpoz { get; set; }
        /// <summary>
        /// The description text is tagged with length 40. As with every string here, longer input
        /// is kept unchanged, and null is the starting value.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string cha_aciklama { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_trefno { get; set; }
        /// <summary>
        /// The two byte properties and the decimal rate that follow are separate columns. Nothing
        /// here ties the rate to its byte neighbours.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_sntck_poz { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_karsidcinsi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_karsid_kur { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_karsidgrupno { get; set; }
        /// <summary>
        /// This is one of several 25-length string codes. The cha_karsisrmrkkodu property further
        /// down has the same tag, but it is a separate value that is never copied from this one.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_srmrkkodu { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_reftarihi { get; set; }
        /// <summary>
        /// This starts eight numbered decimal slots, cha_odeme_arr1 to cha_odeme_arr8. As with the
        /// other numbered runs, each slot is a separate property with no indexer.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr1 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_odeme_arr8 { get; set; }
        /// <summary>
        /// Both properties are decimal and unconstrained. Neither is computed from the amount or
        /// tax fields above, so a caller has to set each one explicitly.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_miktari { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_aratoplam { get; set; }
        /// <summary>
        /// Several byte properties end in pntr or Pntr: this one, cha_StFonPntr and cha_oiv_pntr.
        /// Each one is a separate 0–255 value with no link to the others in code.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_vergipntr { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_istisnakodu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_ver_tev_carpani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_stopaj { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_savsandesfonu { get; set; }
        /// <summary>
        /// Bool flags whose names end in _fl are non-nullable like every bit-tagged property, so a
        /// default-constructed row reads false for all of them.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool cha_vergisiz_fl { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_satici_kodu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_mustahsil_borsa { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_mustahsil_bagkur { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_mustahsil_diger { get; set; }
        /// <summary>
        /// This opens a run of Hal-prefixed decimal amounts that continues further down. Each
        /// amount is independent, and none is summed into another property by this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalMSDF { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalHamaliye { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalStopaj { get; set; }
        /// <summary>
        /// cha_HalKomisyonu here and cha_HalKomisyon further down are two different properties with
        /// nearly identical names. Setting one never changes the other, so code has to use the
        /// exact name it means.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalKomisyonu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_StFonPntr { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_pos_hareketi { get; set; }
        /// <summary>
        /// These shift-related properties mix a DateTime and two bytes. The DateTime defaults to
        /// MinValue and the two bytes default to 0.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime cha_vardiya_tarihi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_vardiya_no { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_vardiya_evrak_ti { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalRusum { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalNavlunTut { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalRehinFuture { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalKomisyon { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_Vade_Farki_Yuz { get; set; }
        /// <summary>
        /// This string and cha_EXIMkodu below both use the 25-length tag. As everywhere in the
        /// class, the length is not enforced.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_karsisrmrkkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_EXIMkodu { get; set; }
        /// <summary>
        /// C# names are case-sensitive, and this run mixes cases. For example,
        /// cha_HalRehinSandikmiktari and cha_HalrehinSandikTutari differ in the case of the R in
        /// Rehin, so reflection or mapping by name has to match case exactly.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalRehinSandikmiktari { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalSandikVrMiktar { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalSandikTutari { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalSandikKDVTutari { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalrehinSandikTutari { get; set; }
        /// <summary>
        /// This and cha_ticaret_turu are byte-typed, so only 0–255 fits. The same holds for
        /// cha_otv_tevkifat_turu near the end.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_Tevkifat_turu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_ticaret_turu { get; set; }
        /// <summary>
        /// A decimal amount is followed by a bool flag. The class sets neither from the other, so a
        /// nonzero amount with the flag true, or the reverse, is stored as given.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_otvtutari { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_otvvergisiz_fl { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_projekodu { get; set; }
        /// <summary>
        /// This is another _DBCno/_RECno pair. It behaves like the cha_RECid pair: two independent
        /// ints that default to 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_sozlesme_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_sozlesme_RECno { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_yat_tes_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string cha_ciro_cari_kodu { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_oivergisiz_fl { get; set; }
        /// <summary>
        /// These three _fl properties are tagged tinyint and typed byte, unlike the other _fl
        /// properties, which are bit and bool. They can therefore hold any value from 0 to 255, not
        /// just two states.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
        /// <summary>
        /// The ciroprim, bakimhar and avanstalep pairs that follow all use the same two-int layout.
        /// Each half defaults to 0 on its own.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_ciroprim_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_ciroprim_RECno { get; set; }
        /// <summary>
        /// A decimal amount is paired with the bool flag that follows. The two are not synchronised
        /// by this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalHamaliyeKdv { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_HalHamaliyeVergisiz_fl { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_bakimhar_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_bakimhar_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_avanstalep_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_avanstalep_RECno { get; set; }
        /// <summary>
        /// This byte is followed by two decimal properties. All three are plain storage, and no
        /// rate is applied to produce cha_oivtutari.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_oiv_pntr { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_oiv_vergi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_oivtutari { get; set; }
        /// <summary>
        /// This starts ten byte slots, cha_isk_mas1 to cha_isk_mas10. Right after them come ten
        /// bool slots, cha_sat_iskmas1 to cha_sat_iskmas10, with the same suffix range. Code that
        /// pairs slot n of one run with slot n of the other has to do so by name, because the class
        /// keeps no such link.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas1 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas2 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas3 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas4 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas5 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas6 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas7 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas8 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas9 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_isk_mas10 { get; set; }
        /// <summary>
        /// These are the ten bool counterparts of the byte run above. Each one defaults to false
        /// and is set separately.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas1 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas2 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas3 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas4 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas5 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas6 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas7 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas8 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas9 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_sat_iskmas10 { get; set; }
        /// <summary>
        /// These pairs use lowercase recid_dbcno and recid_recno, while the first pair in the class
        /// uses cha_RECid_DBCno. Exact-case name matching has to follow each spelling as written.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int cha_sip_recid_dbcno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_sip_recid_recno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_gidkatsoz_recid_dbcno { get; set; }
        [System.ComponentModel.Description("int")]
        public int cha_gidkatsoz_recid_recno { get; set; }
        /// <summary>
        /// This opens ten groups of eleven decimal properties, 110 in total. Each name is
        /// cha_tevkifat, then the group number 1 to 10, then one suffix in a fixed order: Yok, 31,
        /// 91, 21, 32, 61, 45, Tam, 102, 105, 107.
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
        /// Group 2 repeats the same eleven suffixes in the same order as group 1. Only the group
        /// digit after cha_tevkifat changes.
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
        /// Group 3 follows the same layout. Each property still defaults to 0 and is not totalled
        /// with any other group.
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
        /// <summary>
        /// Group 4 follows the same eleven-suffix layout.
        /// </summary>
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
        /// <summary>
        /// Group 5 follows the same eleven-suffix layout.
        /// </summary>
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
        /// Group 6 follows the same eleven-suffix layout.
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
        /// <summary>
        /// Group 7 follows the same eleven-suffix layout.
        /// </summary>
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
        /// <summary>
        /// Group 8 follows the same eleven-suffix layout.
        /// </summary>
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
        /// <summary>
        /// Group 9 follows the same eleven-suffix layout.
        /// </summary>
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
        /// With group 10, the names become easy to misread, because the group number and the suffix
        /// are joined with no separator. cha_tevkifat1021 is group 10 with suffix 21, while
        /// cha_tevkifat1102 is group 1 with suffix 102. A name must be read against its group's
        /// block, not split by eye.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10Yok { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1031 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat1091 { get; set; }
        /// <summary>
        /// Take care with this one: cha_tevkifat1021 is group 10, suffix 21. Group 1's suffix-21
        /// property is cha_tevkifat121.
        /// </summary>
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
        /// <summary>
        /// cha_tevkifat10102 is group 10, suffix 102. It is different from cha_tevkifat1102, which
        /// is group 1 with the same suffix.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10102 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10105 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_tevkifat10107 { get; set; }
        /// <summary>
        /// More Hal-prefixed amounts follow: a rusum KDV amount and a paired Diger amount with its
        /// KDV. All are decimal and independent of the ones declared earlier.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal cha_HalRusumKdv { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalDiger { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_HalDigerKdv { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_HalDigerVergisiz_fl { get; set; }
        /// <summary>
        /// Both flags spell Hal with a lowercase r in rusum, while the decimal above is
        /// cha_HalRusumKdv with a capital R. Case-sensitive lookups have to use each spelling
        /// exactly.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool cha_HalrusumVergisiz_fl { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool cha_Halrusumsuz_fl { get; set; }
        /// <summary>
        /// A byte type code is followed by a decimal amount. The class applies nothing from one to
        /// the other.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_otv_tevkifat_turu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal cha_otv_tevkifat_tam { get; set; }
        /// <summary>
        /// These two byte codes accept any value from 0 to 255. The class does not check them
        /// against a list of allowed values.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte cha_e_islem_turu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte cha_fatura_belge_turu { get; set; }
        /// <summary>
        /// Tagged nvarchar-50, this is the longest declared length in the class. Like every string
        /// here, it starts as null and accepts strings of any length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string cha_diger_belge_adi { get; set; }
    }
}
