/*
 * Declares two row classes deriving from MIKROBASE. Each public property carries a Description
 * attribute whose string names a SQL column type: int, bit, tinyint, datetime, float,
 * uniqueidentifier, or nvarchar followed by a hyphen and a length. The CLR types follow the tag in
 * a fixed way: bit to bool, tinyint to Byte, int to int, datetime to DateTime, float to Decimal,
 * uniqueidentifier to Guid and nvarchar to string. Both classes open with the same sixteen
 * bookkeeping properties, from Guid to special3, under the sth_ and sthek_ prefixes. Neither class
 * has logic: constructors are empty and properties are auto-implemented, so values pass through
 * unchanged and nothing checks them against their tags.
 */
using System;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Plain row shape with one auto-property per column. The column type exists only as the
    /// Description text, so recovering it means reading the attribute by reflection and parsing
    /// strings such as nvarchar-25 into a name and a length.
    /// </summary>
    public class V16_STOK_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// Adds nothing beyond the implicit MIKROBASE constructor call. A new instance therefore
        /// holds Guid.Empty in every Guid, false in every bool, zero in every number, null in every
        /// string and DateTime.MinValue in every date.
        /// </summary>
        public V16_STOK_HAREKETLERI()
        {
            

        }
	/// <summary>
	/// The trailing asterisk appears only on this first Guid of the class. Later uniqueidentifier
	/// tags such as sth_sip_uid have none, so an exact comparison against the plain text
	/// uniqueidentifier does not match this tag.
	/// </summary>
	[Description("uniqueidentifier*")]
	public System.Guid sth_Guid { get; set; }
	[Description("int")]
	public int sth_DBCno { get; set; }
	[Description("int")]
	public int sth_SpecRECno { get; set; }
	/// <summary>
	/// bool is not nullable, so a NULL in a bit column has no distinct value here; it can only be
	/// represented as false or true.
	/// </summary>
	[Description("bit")]
	public bool sth_iptal { get; set; }
	[Description("int")]
	public int sth_fileid { get; set; }
	[Description("bit")]
	public bool sth_hidden { get; set; }
	[Description("bit")]
	public bool sth_kilitli { get; set; }
	[Description("bit")]
	public bool sth_degisti { get; set; }
	[Description("int")]
	public int sth_checksum { get; set; }
	[Description("int")]
	public int sth_create_user { get; set; }
	/// <summary>
	/// An unset DateTime stays DateTime.MinValue, which lies below the range SQL datetime accepts.
	/// Every datetime-tagged property needs a real value before it can be stored in such a column.
	/// </summary>
	[Description("datetime")]
	public System.DateTime sth_create_date { get; set; }
	[Description("int")]
	public int sth_lastup_user { get; set; }
	[Description("datetime")]
	public System.DateTime sth_lastup_date { get; set; }
	/// <summary>
	/// The number after the hyphen is the length written in the tag. The setter does not check it,
	/// so a ten-character string is held as is here even though the tag says four.
	/// </summary>
	[Description("nvarchar-4")]
	public string sth_special1 { get; set; }
	[Description("nvarchar-4")]
	public string sth_special2 { get; set; }
	[Description("nvarchar-4")]
	public string sth_special3 { get; set; }
	[Description("int")]
	public int sth_firmano { get; set; }
	[Description("int")]
	public int sth_subeno { get; set; }
	[Description("datetime")]
	public System.DateTime sth_tarih { get; set; }
	/// <summary>
	/// Byte covers exactly 0 to 255, the same range as tinyint, so every tinyint value fits and no
	/// negative value can be held.
	/// </summary>
	[Description("tinyint")]
	public System.Byte sth_tip { get; set; }
	[Description("tinyint")]
	public System.Byte sth_cins { get; set; }
	[Description("tinyint")]
	public System.Byte sth_normal_iade { get; set; }
	[Description("tinyint")]
	public System.Byte sth_evraktip { get; set; }
	[Description("nvarchar-20")]
	public string sth_evrakno_seri { get; set; }
	[Description("int")]
	public int sth_evrakno_sira { get; set; }
	[Description("int")]
	public int sth_satirno { get; set; }
	[Description("nvarchar-50")]
	public string sth_belge_no { get; set; }
	[Description("datetime")]
	public System.DateTime sth_belge_tarih { get; set; }
	[Description("nvarchar-25")]
	public string sth_stok_kod { get; set; }
	/// <summary>
	/// Ten numbered tinyint properties, sth_isk_mas1 through sth_isk_mas10, run from here. They are
	/// followed by ten bit properties, sth_sat_iskmas1 through sth_sat_iskmas10, with the same
	/// numbering; the class does not link the two series.
	/// </summary>
	[Description("tinyint")]
	public System.Byte sth_isk_mas1 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas2 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas3 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas4 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas5 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas6 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas7 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas8 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas9 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_isk_mas10 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas1 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas2 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas3 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas4 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas5 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas6 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas7 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas8 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas9 { get; set; }
	[Description("bit")]
	public bool sth_sat_iskmas10 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_pos_satis { get; set; }
	[Description("bit")]
	public bool sth_promosyon_fl { get; set; }
	[Description("tinyint")]
	public System.Byte sth_cari_cinsi { get; set; }
	[Description("nvarchar-25")]
	public string sth_cari_kodu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_cari_grup_no { get; set; }
	[Description("nvarchar-25")]
	public string sth_isemri_gider_kodu { get; set; }
	[Description("nvarchar-25")]
	public string sth_plasiyer_kodu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_har_doviz_cinsi { get; set; }
	/// <summary>
	/// The tag says float, a binary double in SQL, but the property is System.Decimal. Converting a
	/// double to decimal rounds it to 15 significant digits, and a double beyond about 7.9e28 in
	/// magnitude cannot become a decimal at all.
	/// </summary>
	[Description("float")]
	public System.Decimal sth_har_doviz_kuru { get; set; }
	[Description("float")]
	public System.Decimal sth_alt_doviz_kuru { get; set; }
	[Description("tinyint")]
	public System.Byte sth_stok_doviz_cinsi { get; set; }
	[Description("float")]
	public System.Decimal sth_stok_doviz_kuru { get; set; }
	[Description("float")]
	public System.Decimal sth_miktar { get; set; }
	[Description("float")]
	public System.Decimal sth_miktar2 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_birim_pntr { get; set; }
	[Description("float")]
	public System.Decimal sth_tutar { get; set; }
	/// <summary>
	/// Six iskonto amounts come first, then four masraf amounts, all float-tagged decimals. These
	/// series stop at six and four, unlike the ten-slot isk_mas series above.
	/// </summary>
	[Description("float")]
	public System.Decimal sth_iskonto1 { get; set; }
	[Description("float")]
	public System.Decimal sth_iskonto2 { get; set; }
	[Description("float")]
	public System.Decimal sth_iskonto3 { get; set; }
	[Description("float")]
	public System.Decimal sth_iskonto4 { get; set; }
	[Description("float")]
	public System.Decimal sth_iskonto5 { get; set; }
	[Description("float")]
	public System.Decimal sth_iskonto6 { get; set; }
	[Description("float")]
	public System.Decimal sth_masraf1 { get; set; }
	[Description("float")]
	public System.Decimal sth_masraf2 { get; set; }
	[Description("float")]
	public System.Decimal sth_masraf3 { get; set; }
	[Description("float")]
	public System.Decimal sth_masraf4 { get; set; }
	/// <summary>
	/// Each _pntr tinyint sits just before the float named with it: vergi here, masraf_vergi next,
	/// and later otv_vergi and oiv_vergi. They are separate properties, and nothing keeps a pointer
	/// and its amount in step.
	/// </summary>
	[Description("tinyint")]
	public System.Byte sth_vergi_pntr { get; set; }
	[Description("float")]
	public System.Decimal sth_vergi { get; set; }
	[Description("tinyint")]
	public System.Byte sth_masraf_vergi_pntr { get; set; }
	[Description("float")]
	public System.Decimal sth_masraf_vergi { get; set; }
	[Description("float")]
	public System.Decimal sth_netagirlik { get; set; }
	[Description("int")]
	public int sth_odeme_op { get; set; }
	[Description("nvarchar-50")]
	public string sth_aciklama { get; set; }
	/// <summary>
	/// Guid is a value type, so an unset uid has no null form and stays Guid.Empty. The same holds
	/// for sth_fat_uid, sth_kons_uid and sth_yetkili_uid.
	/// </summary>
	[Description("uniqueidentifier")]
	public System.Guid sth_sip_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_fat_uid { get; set; }
	[Description("int")]
	public int sth_giris_depo_no { get; set; }
	[Description("int")]
	public int sth_cikis_depo_no { get; set; }
	[Description("datetime")]
	public System.DateTime sth_malkbl_sevk_tarihi { get; set; }
	[Description("nvarchar-25")]
	public string sth_cari_srm_merkezi { get; set; }
	[Description("nvarchar-25")]
	public string sth_stok_srm_merkezi { get; set; }
	[Description("datetime")]
	public System.DateTime sth_fis_tarihi { get; set; }
	[Description("int")]
	public int sth_fis_sirano { get; set; }
	[Description("bit")]
	public bool sth_vergisiz_fl { get; set; }
	/// <summary>
	/// Three float-tagged cost amounts in a row, each a separate decimal with no computed relation
	/// among them.
	/// </summary>
	[Description("float")]
	public System.Decimal sth_maliyet_ana { get; set; }
	[Description("float")]
	public System.Decimal sth_maliyet_alternatif { get; set; }
	[Description("float")]
	public System.Decimal sth_maliyet_orjinal { get; set; }
	[Description("int")]
	public int sth_adres_no { get; set; }
	[Description("nvarchar-25")]
	public string sth_parti_kodu { get; set; }
	[Description("int")]
	public int sth_lot_no { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_kons_uid { get; set; }
	[Description("nvarchar-25")]
	public string sth_proje_kodu { get; set; }
	[Description("nvarchar-25")]
	public string sth_exim_kodu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_otv_pntr { get; set; }
	[Description("float")]
	public System.Decimal sth_otv_vergi { get; set; }
	[Description("float")]
	public System.Decimal sth_brutagirlik { get; set; }
	[Description("tinyint")]
	public System.Byte sth_disticaret_turu { get; set; }
	[Description("float")]
	public System.Decimal sth_otvtutari { get; set; }
	[Description("bit")]
	public bool sth_otvvergisiz_fl { get; set; }
	[Description("tinyint")]
	public System.Byte sth_oiv_pntr { get; set; }
	[Description("float")]
	public System.Decimal sth_oiv_vergi { get; set; }
	[Description("bit")]
	public bool sth_oivvergisiz_fl { get; set; }
	[Description("int")]
	public int sth_fiyat_liste_no { get; set; }
	[Description("float")]
	public System.Decimal sth_oivtutari { get; set; }
	/// <summary>
	/// Names keep their mixed casing, as in sth_Tevkifat_turu, sth_HareketGrupKodu1 and sth_Olcu1.
	/// C# names are case-sensitive, so any lookup by property name has to use this exact spelling.
	/// </summary>
	[Description("tinyint")]
	public System.Byte sth_Tevkifat_turu { get; set; }
	[Description("int")]
	public int sth_nakliyedeposu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_nakliyedurumu { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_yetkili_uid { get; set; }
	[Description("bit")]
	public bool sth_taxfree_fl { get; set; }
	[Description("float")]
	public System.Decimal sth_ilave_edilecek_kdv { get; set; }
	[Description("nvarchar-25")]
	public string sth_ismerkezi_kodu { get; set; }
	/// <summary>
	/// Three numbered nvarchar-25 strings with the same tag and no shared logic.
	/// </summary>
	[Description("nvarchar-25")]
	public string sth_HareketGrupKodu1 { get; set; }
	[Description("nvarchar-25")]
	public string sth_HareketGrupKodu2 { get; set; }
	[Description("nvarchar-25")]
	public string sth_HareketGrupKodu3 { get; set; }
	/// <summary>
	/// Five numbered float-tagged decimals, sth_Olcu1 to sth_Olcu5, followed by a tinyint and a
	/// float with FormulMiktar in their names.
	/// </summary>
	[Description("float")]
	public System.Decimal sth_Olcu1 { get; set; }
	[Description("float")]
	public System.Decimal sth_Olcu2 { get; set; }
	[Description("float")]
	public System.Decimal sth_Olcu3 { get; set; }
	[Description("float")]
	public System.Decimal sth_Olcu4 { get; set; }
	[Description("float")]
	public System.Decimal sth_Olcu5 { get; set; }
	[Description("tinyint")]
	public System.Byte sth_FormulMiktarNo { get; set; }
	[Description("float")]
	public System.Decimal sth_FormulMiktar { get; set; }
	[Description("tinyint")]
	public System.Byte sth_eirs_senaryo { get; set; }
	[Description("tinyint")]
	public System.Byte sth_eirs_tipi { get; set; }
	/// <summary>
	/// Another datetime: it defaults to DateTime.MinValue like the others, so it must be set before
	/// it fits a datetime column.
	/// </summary>
	[Description("datetime")]
	public System.DateTime sth_teslim_tarihi { get; set; }
	[Description("bit")]
	public bool sth_matbu_fl { get; set; }
	[Description("tinyint")]
	public System.Byte sth_satis_fiyat_doviz_cinsi { get; set; }
	[Description("float")]
	public System.Decimal sth_satis_fiyat_doviz_kuru { get; set; }
	[Description("nvarchar-25")]
	public string sth_eticaret_kanal_kodu { get; set; }
	[Description("nvarchar-25")]
	public string sth_bagli_ithalat_kodu { get; set; }
	/// <summary>
	/// Last property of the class; like every bit-tagged property it defaults to false.
	/// </summary>
	[Description("bit")]
	public bool sth_tevkifat_sifirlandi_fl { get; set; }




    }



    /// <summary>
    /// Companion row shape that repeats the sixteen bookkeeping properties under sthek_. Its
    /// remaining properties use the sth_ prefix of V16_STOK_HAREKETLERI, yet none of those names
    /// matches a property of that class.
    /// </summary>
    public class V16_STOK_HAREKETLERI_EK : MIKROBASE
    {
        /// <summary>
        /// Empty like the other constructor, so every property starts at its CLR default:
        /// Guid.Empty, false, zero, null or DateTime.MinValue.
        /// </summary>
        public V16_STOK_HAREKETLERI_EK()
        {
            

        }
	/// <summary>
	/// The same asterisk marker as on sth_Guid, again only on the first uniqueidentifier of the
	/// class.
	/// </summary>
	[Description("uniqueidentifier*")]
	public System.Guid sthek_Guid { get; set; }
	[Description("int")]
	public int sthek_DBCno { get; set; }
	[Description("int")]
	public int sthek_SpecRECno { get; set; }
	[Description("bit")]
	public bool sthek_iptal { get; set; }
	[Description("int")]
	public int sthek_fileid { get; set; }
	[Description("bit")]
	public bool sthek_hidden { get; set; }
	[Description("bit")]
	public bool sthek_kilitli { get; set; }
	[Description("bit")]
	public bool sthek_degisti { get; set; }
	[Description("int")]
	public int sthek_checksum { get; set; }
	[Description("int")]
	public int sthek_create_user { get; set; }
	[Description("datetime")]
	public System.DateTime sthek_create_date { get; set; }
	[Description("int")]
	public int sthek_lastup_user { get; set; }
	[Description("datetime")]
	public System.DateTime sthek_lastup_date { get; set; }
	[Description("nvarchar-4")]
	public string sthek_special1 { get; set; }
	[Description("nvarchar-4")]
	public string sthek_special2 { get; set; }
	[Description("nvarchar-4")]
	public string sthek_special3 { get; set; }
	/// <summary>
	/// Last property with the sthek_ prefix; from the next line on, names switch to sth_.
	/// </summary>
	[Description("uniqueidentifier")]
	public System.Guid sthek_related_uid { get; set; }
	/// <summary>
	/// Nine uniqueidentifier properties in a row, each defaulting to Guid.Empty, with no asterisk
	/// on any tag.
	/// </summary>
	[Description("uniqueidentifier")]
	public System.Guid sth_subesip_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_bkm_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_karsikons_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_rez_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_optamam_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_iadeTlp_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_HalSatis_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_ciroprim_uid { get; set; }
	/// <summary>
	/// A seri and sira pair typed nvarchar-20 and int, the same tag pair as sth_evrakno_seri and
	/// sth_evrakno_sira in the main class.
	/// </summary>
	[Description("nvarchar-20")]
	public string sth_iade_evrak_seri { get; set; }
	[Description("int")]
	public int sth_iade_evrak_sira { get; set; }
	[Description("nvarchar-25")]
	public string sth_yat_tes_kodu { get; set; }
	[Description("nvarchar-4")]
	public string sth_ihracat_kredi_kodu { get; set; }
	[Description("nvarchar-25")]
	public string sth_diib_belge_no { get; set; }
	/// <summary>
	/// tinyint, so values above 255 cannot be held in this Byte.
	/// </summary>
	[Description("tinyint")]
	public System.Byte sth_diib_satir_no { get; set; }
	[Description("tinyint")]
	public System.Byte sth_mensey_ulke_tipi { get; set; }
	[Description("nvarchar-4")]
	public string sth_mensey_ulke_kodu { get; set; }
	/// <summary>
	/// Seven float-tagged decimals from sth_halrehmiktari to sth_HalRusum; the class derives none
	/// of them from the others.
	/// </summary>
	[Description("float")]
	public System.Decimal sth_halrehmiktari { get; set; }
	[Description("float")]
	public System.Decimal sth_halrehfiyati { get; set; }
	[Description("float")]
	public System.Decimal sth_halsandikmiktari { get; set; }
	[Description("float")]
	public System.Decimal sth_halsandikfiyati { get; set; }
	[Description("float")]
	public System.Decimal sth_halsandikkdvtutari { get; set; }
	[Description("float")]
	public System.Decimal sth_HalKomisyonuKdv { get; set; }
	[Description("float")]
	public System.Decimal sth_HalRusum { get; set; }
	[Description("tinyint")]
	public System.Byte sth_satistipi { get; set; }
	[Description("datetime")]
	public System.DateTime sth_vardiya_tarihi { get; set; }
	[Description("tinyint")]
	public System.Byte sth_vardiya_no { get; set; }
	/// <summary>
	/// Ten decimals in two numbered series of five, direkt_iscilik and genel_uretim, with matching
	/// indexes 1 to 5.
	/// </summary>
	[Description("float")]
	public System.Decimal sth_direkt_iscilik_1 { get; set; }
	[Description("float")]
	public System.Decimal sth_direkt_iscilik_2 { get; set; }
	[Description("float")]
	public System.Decimal sth_direkt_iscilik_3 { get; set; }
	[Description("float")]
	public System.Decimal sth_direkt_iscilik_4 { get; set; }
	[Description("float")]
	public System.Decimal sth_direkt_iscilik_5 { get; set; }
	[Description("float")]
	public System.Decimal sth_genel_uretim_1 { get; set; }
	[Description("float")]
	public System.Decimal sth_genel_uretim_2 { get; set; }
	[Description("float")]
	public System.Decimal sth_genel_uretim_3 { get; set; }
	[Description("float")]
	public System.Decimal sth_genel_uretim_4 { get; set; }
	[Description("float")]
	public System.Decimal sth_genel_uretim_5 { get; set; }
	/// <summary>
	/// This pair has the same tags, datetime and int, as sth_fis_tarihi and sth_fis_sirano in
	/// V16_STOK_HAREKETLERI.
	/// </summary>
	[Description("datetime")]
	public System.DateTime sth_fis_tarihi2 { get; set; }
	[Description("int")]
	public int sth_fis_sirano2 { get; set; }
	/// <summary>
	/// This trio has the same tags, nvarchar-20, int and int, as sth_evrakno_seri, sth_evrakno_sira
	/// and sth_satirno in the main class.
	/// </summary>
	[Description("nvarchar-20")]
	public string sth_fiyfark_esas_evrak_seri { get; set; }
	[Description("int")]
	public int sth_fiyfark_esas_evrak_sira { get; set; }
	[Description("int")]
	public int sth_fiyfark_esas_satir_no { get; set; }
	[Description("nvarchar-5")]
	public string sth_istisna { get; set; }
	[Description("tinyint")]
	public System.Byte sth_otv_tevkifat_turu { get; set; }
	[Description("float")]
	public System.Decimal sth_otv_tevkifat_tutari { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_servishar_uid { get; set; }
	[Description("uniqueidentifier")]
	public System.Guid sth_bakimsarf_uid { get; set; }
	/// <summary>
	/// Three tinyint properties in a row; each Byte holds 0 to 255.
	/// </summary>
	[Description("tinyint")]
	public System.Byte sth_utsbildirimturu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_utshekzayiatturu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_utsimhabertarafgerekcesi { get; set; }
	[Description("nvarchar-50")]
	public string sth_utsdigergerekceaciklamasi { get; set; }
	[Description("nvarchar-25")]
	public string sth_hizlisatis_promosyonkodu_1 { get; set; }
	[Description("nvarchar-25")]
	public string sth_hizlisatis_promosyonkodu_2 { get; set; }
	[Description("nvarchar-25")]
	public string sth_hizlisatis_promosyonkodu_3 { get; set; }
	[Description("nvarchar-50")]
	public string sth_hks_kunye_no { get; set; }
	[Description("nvarchar-25")]
	public string sth_hks_carikodu { get; set; }
	[Description("tinyint")]
	public System.Byte sth_tevkifat_islem_turu_idx { get; set; }
	[Description("nvarchar-5")]
	public string sth_otv_istisnakodu { get; set; }
	/// <summary>
	/// nvarchar-127 is the longest length tag in either class.
	/// </summary>
	[Description("nvarchar-127")]
	public string sth_karsi_program_kodu { get; set; }
	[Description("nvarchar-50")]
	public string sth_sas_kalem_no { get; set; }
	/// <summary>
	/// Tagged int, so only whole numbers fit here.
	/// </summary>
	[Description("int")]
	public int sth_yerlilik_orani { get; set; }
	[Description("tinyint")]
	public System.Byte sth_harcamatipi { get; set; }
	[Description("nvarchar-50")]
	public string sth_yatirimtesvik_makinaID { get; set; }
	[Description("nvarchar-25")]
	public string sth_yatirimtesvik_makinasirano { get; set; }
	/// <summary>
	/// Last property of the class, also tagged nvarchar-127 and null until set.
	/// </summary>
	[Description("nvarchar-127")]
	public string sth_Idis_etiket_no { get; set; }



    }
}
