/*
 * Holds one row of a table as a flat set of public auto-properties with the sth_ prefix, and each
 * property carries its column type as text in a System.ComponentModel DescriptionAttribute. The
 * tags map to CLR types in a fixed way: "bit" is bool, "tinyint" is byte, "int" is int, "datetime"
 * is DateTime, "nvarchar-N" is string and "float" is decimal. No property has logic, so nothing
 * here checks values, lengths or ranges, and the tag strings can be read back at run time by
 * reflection through DescriptionAttribute.Description.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Derives from MIKROBASE and adds nothing but get/set auto-properties, so instances can be
    /// filled in any order without side effects.
    /// </summary>
    public class V14_STOK_HAREKETLERI:MIKROBASE
    {
        /// <summary>
        /// The constructor sets nothing. A new instance therefore holds 0 in int, byte and decimal
        /// properties, false in bool properties, null in every string and DateTime.MinValue in
        /// every date until a caller assigns them.
        /// </summary>
        public V14_STOK_HAREKETLERI()
        {

        }

		/// <summary>
		/// Only this property is tagged "int*" instead of "int", so code that compares a tag
		/// exactly with "int" will not match it.
		/// </summary>
		[Description("int*")]
		public int sth_RECno{ get; set; }

		/// <summary>
		/// The values are two independent ints paired with sth_RECid_RECno. The same _dbcno/_recno
		/// pairing recurs later, for example sth_sip_recid_dbcno with sth_sip_recid_recno, and
		/// nothing here keeps either half of a pair consistent with the other.
		/// </summary>
		[Description("int")]
		public int sth_RECid_DBCno{ get; set; }

		[Description("int")]
		public int sth_RECid_RECno{ get; set; }

		[Description("int")]
		public int sth_SpecRECno{ get; set; }

		[Description("bit")]
		public bool sth_iptal{ get; set; }

		[Description("int")]
		public int sth_fileid{ get; set; }

		[Description("bit")]
		public bool sth_hidden{ get; set; }

		[Description("bit")]
		public bool sth_kilitli{ get; set; }

		[Description("bit")]
		public bool sth_degisti{ get; set; }

		[Description("int")]
		public int sth_checksum{ get; set; }

		[Description("int")]
		public int sth_create_user{ get; set; }

		/// <summary>
		/// Like every datetime-tagged property here, this one is a non-nullable DateTime, so an
		/// unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		[Description("datetime")]
		public DateTime sth_create_date{ get; set; }

		[Description("int")]
		public int sth_lastup_user{ get; set; }

		[Description("datetime")]
		public DateTime sth_lastup_date{ get; set; }

		/// <summary>
		/// The number after the hyphen in an nvarchar tag is only part of the tag text. The string
		/// setter accepts null and strings of any length, so "nvarchar-4" does not stop a
		/// ten-character value from being stored.
		/// </summary>
		[Description("nvarchar-4")]
		public string sth_special1{ get; set; }

		[Description("nvarchar-4")]
		public string sth_special2{ get; set; }

		[Description("nvarchar-4")]
		public string sth_special3{ get; set; }

		[Description("int")]
		public int sth_firmano{ get; set; }

		[Description("int")]
		public int sth_subeno{ get; set; }

		[Description("datetime")]
		public DateTime sth_tarih{ get; set; }

		/// <summary>
		/// Tinyint columns are held as byte, range 0 to 255. Casting a wider integer to byte in an
		/// unchecked context wraps around, so (byte)256 gives 0 and (byte)300 gives 44.
		/// </summary>
		[Description("tinyint")]
		public byte sth_tip{ get; set; }

		[Description("tinyint")]
		public byte sth_cins{ get; set; }

		[Description("tinyint")]
		public byte sth_normal_iade{ get; set; }

		[Description("tinyint")]
		public byte sth_evraktip{ get; set; }

		[Description("nvarchar-6")]
		public string sth_evrakno_seri{ get; set; }

		[Description("int")]
		public int sth_evrakno_sira{ get; set; }

		[Description("int")]
		public int sth_satirno{ get; set; }

		[Description("nvarchar-20")]
		public string sth_belge_no{ get; set; }

		[Description("datetime")]
		public DateTime sth_belge_tarih{ get; set; }

		[Description("nvarchar-25")]
		public string sth_stok_kod{ get; set; }

		/// <summary>
		/// Ten separate byte properties run from sth_isk_mas1 to sth_isk_mas10, with no array
		/// behind them. Code that loops over them must name each one or look them up by name
		/// through reflection.
		/// </summary>
		[Description("tinyint")]
		public byte sth_isk_mas1{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas2{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas3{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas4{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas5{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas6{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas7{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas8{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas9{ get; set; }

		[Description("tinyint")]
		public byte sth_isk_mas10{ get; set; }

		/// <summary>
		/// Ten bool properties, sth_sat_iskmas1 to sth_sat_iskmas10, follow the same numbering as
		/// the sth_isk_mas family. The two sets are not linked in code.
		/// </summary>
		[Description("bit")]
		public bool sth_sat_iskmas1{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas2{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas3{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas4{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas5{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas6{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas7{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas8{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas9{ get; set; }

		[Description("bit")]
		public bool sth_sat_iskmas10{ get; set; }

		[Description("bit")]
		public bool sth_pos_satis{ get; set; }

		[Description("bit")]
		public bool sth_promosyon_fl{ get; set; }

		[Description("tinyint")]
		public byte sth_cari_cinsi{ get; set; }

		[Description("nvarchar-25")]
		public string sth_cari_kodu{ get; set; }

		[Description("tinyint")]
		public byte sth_cari_grup_no{ get; set; }

		[Description("nvarchar-25")]
		public string sth_isemri_gider_kodu{ get; set; }

		[Description("nvarchar-25")]
		public string sth_ismerkezi_kodu{ get; set; }

		[Description("nvarchar-25")]
		public string sth_plasiyer_kodu{ get; set; }

		[Description("datetime")]
		public DateTime sth_kur_tarihi{ get; set; }

		[Description("tinyint")]
		public byte sth_har_doviz_cinsi{ get; set; }

		/// <summary>
		/// This property is tagged "float" but typed decimal. If values come from a double,
		/// converting NaN, an infinity or a magnitude above about 7.9e28 to decimal throws
		/// OverflowException, and a double's binary rounding carries over into the decimal value.
		/// </summary>
		[Description("float")]
		public decimal sth_har_doviz_kuru{ get; set; }

		[Description("float")]
		public decimal sth_alt_doviz_kuru{ get; set; }

		[Description("tinyint")]
		public byte sth_stok_doviz_cinsi{ get; set; }

		[Description("float")]
		public decimal sth_stok_doviz_kuru{ get; set; }

		/// <summary>
		/// sth_miktar and sth_miktar2 are separate decimal quantities. Neither is derived from the
		/// other here, so a caller must set both.
		/// </summary>
		[Description("float")]
		public decimal sth_miktar{ get; set; }

		[Description("float")]
		public decimal sth_miktar2{ get; set; }

		[Description("tinyint")]
		public byte sth_birim_pntr{ get; set; }

		[Description("float")]
		public decimal sth_tutar{ get; set; }

		/// <summary>
		/// The six decimals sth_iskonto1 to sth_iskonto6 are independent. No total is kept and
		/// nothing here relates them to sth_tutar.
		/// </summary>
		[Description("float")]
		public decimal sth_iskonto1{ get; set; }

		[Description("float")]
		public decimal sth_iskonto2{ get; set; }

		[Description("float")]
		public decimal sth_iskonto3{ get; set; }

		[Description("float")]
		public decimal sth_iskonto4{ get; set; }

		[Description("float")]
		public decimal sth_iskonto5{ get; set; }

		[Description("float")]
		public decimal sth_iskonto6{ get; set; }

		/// <summary>
		/// The four decimals sth_masraf1 to sth_masraf4 are independent, just like the iskonto
		/// family above.
		/// </summary>
		[Description("float")]
		public decimal sth_masraf1{ get; set; }

		[Description("float")]
		public decimal sth_masraf2{ get; set; }

		[Description("float")]
		public decimal sth_masraf3{ get; set; }

		[Description("float")]
		public decimal sth_masraf4{ get; set; }

		/// <summary>
		/// Several byte _pntr properties sit next to a decimal amount: sth_vergi_pntr with
		/// sth_vergi, sth_masraf_vergi_pntr with sth_masraf_vergi, sth_otv_pntr with sth_otv_vergi
		/// and sth_oiv_pntr with sth_oiv_vergi. Each member of a pair is stored on its own.
		/// </summary>
		[Description("tinyint")]
		public byte sth_vergi_pntr{ get; set; }

		[Description("float")]
		public decimal sth_vergi{ get; set; }

		[Description("tinyint")]
		public byte sth_masraf_vergi_pntr{ get; set; }

		[Description("float")]
		public decimal sth_masraf_vergi{ get; set; }

		[Description("float")]
		public decimal sth_netagirlik{ get; set; }

		[Description("int")]
		public int sth_odeme_op{ get; set; }

		[Description("nvarchar-50")]
		public string sth_aciklama{ get; set; }

		[Description("int")]
		public int sth_sip_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_sip_recid_recno{ get; set; }

		[Description("int")]
		public int sth_fat_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_fat_recid_recno{ get; set; }

		/// <summary>
		/// sth_giris_depo_no and sth_cikis_depo_no are plain ints. Both default to 0, and nothing
		/// here prevents them from holding the same value.
		/// </summary>
		[Description("int")]
		public int sth_giris_depo_no{ get; set; }

		[Description("int")]
		public int sth_cikis_depo_no{ get; set; }

		[Description("datetime")]
		public DateTime sth_malkbl_sevk_tarihi{ get; set; }

		[Description("nvarchar-25")]
		public string sth_cari_srm_merkezi{ get; set; }

		[Description("nvarchar-25")]
		public string sth_stok_srm_merkezi{ get; set; }

		/// <summary>
		/// Together with sth_fis_sirano, this property forms a date and sequence pair. A second
		/// pair, sth_fis_tarihi2 and sth_fis_sirano2, appears further down and is stored
		/// independently.
		/// </summary>
		[Description("datetime")]
		public DateTime sth_fis_tarihi{ get; set; }

		[Description("int")]
		public int sth_fis_sirano{ get; set; }

		[Description("bit")]
		public bool sth_vergisiz_fl{ get; set; }

		[Description("float")]
		public decimal sth_maliyet_ana{ get; set; }

		[Description("float")]
		public decimal sth_maliyet_alternatif{ get; set; }

		[Description("float")]
		public decimal sth_maliyet_orjinal{ get; set; }

		[Description("int")]
		public int sth_adres_no{ get; set; }

		[Description("nvarchar-25")]
		public string sth_parti_kodu{ get; set; }

		[Description("int")]
		public int sth_lot_no{ get; set; }

		[Description("int")]
		public int sth_kons_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_kons_recid_recno{ get; set; }

		[Description("int")]
		public int sth_subesip_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_subesip_recid_recno{ get; set; }

		[Description("datetime")]
		public DateTime sth_vardiya_tarihi{ get; set; }

		[Description("tinyint")]
		public byte sth_vardiya_no{ get; set; }

		[Description("tinyint")]
		public byte sth_satistipi{ get; set; }

		[Description("nvarchar-25")]
		public string sth_proje_kodu{ get; set; }

		[Description("nvarchar-4")]
		public string sth_ihracat_kredi_kodu{ get; set; }

		[Description("nvarchar-25")]
		public string sth_exim_kodu{ get; set; }

		[Description("tinyint")]
		public byte sth_otv_pntr{ get; set; }

		[Description("float")]
		public decimal sth_otv_vergi{ get; set; }

		[Description("int")]
		public int sth_bkm_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_bkm_recid_recno{ get; set; }

		[Description("int")]
		public int sth_karsikons_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_karsikons_recid_recno{ get; set; }

		/// <summary>
		/// sth_iade_evrak_seri and sth_iade_evrak_sira follow the same seri (nvarchar-6) plus sira
		/// (int) layout as sth_evrakno_seri and sth_evrakno_sira.
		/// </summary>
		[Description("nvarchar-6")]
		public string sth_iade_evrak_seri{ get; set; }

		[Description("int")]
		public int sth_iade_evrak_sira{ get; set; }

		[Description("nvarchar-25")]
		public string sth_diib_belge_no{ get; set; }

		[Description("tinyint")]
		public byte sth_diib_satir_no{ get; set; }

		[Description("tinyint")]
		public byte sth_mensey_ulke_tipi{ get; set; }

		[Description("nvarchar-4")]
		public string sth_mensey_ulke_kodu{ get; set; }

		[Description("float")]
		public decimal sth_brutagirlik{ get; set; }

		[Description("float")]
		public decimal sth_halrehmiktari{ get; set; }

		[Description("float")]
		public decimal sth_halrehfiyati{ get; set; }

		[Description("float")]
		public decimal sth_halsandikmiktari{ get; set; }

		[Description("float")]
		public decimal sth_halsandikfiyati{ get; set; }

		[Description("float")]
		public decimal sth_halsandikkdvtutari{ get; set; }

		[Description("tinyint")]
		public byte sth_disticaret_turu{ get; set; }

		[Description("float")]
		public decimal sth_otvtutari{ get; set; }

		[Description("bit")]
		public bool sth_otvvergisiz_fl{ get; set; }

		/// <summary>
		/// These are five decimals, sth_direkt_iscilik_1 to _5, followed by five decimals,
		/// sth_genel_uretim_1 to _5. Each is a separate property with its own default of 0.
		/// </summary>
		[Description("float")]
		public decimal sth_direkt_iscilik_1{ get; set; }

		[Description("float")]
		public decimal sth_direkt_iscilik_2{ get; set; }

		[Description("float")]
		public decimal sth_direkt_iscilik_3{ get; set; }

		[Description("float")]
		public decimal sth_direkt_iscilik_4{ get; set; }

		[Description("float")]
		public decimal sth_direkt_iscilik_5{ get; set; }

		[Description("float")]
		public decimal sth_genel_uretim_1{ get; set; }

		[Description("float")]
		public decimal sth_genel_uretim_2{ get; set; }

		[Description("float")]
		public decimal sth_genel_uretim_3{ get; set; }

		[Description("float")]
		public decimal sth_genel_uretim_4{ get; set; }

		[Description("float")]
		public decimal sth_genel_uretim_5{ get; set; }

		[Description("nvarchar-25")]
		public string sth_yat_tes_kodu{ get; set; }

		[Description("tinyint")]
		public byte sth_oiv_pntr{ get; set; }

		[Description("float")]
		public decimal sth_oiv_vergi{ get; set; }

		[Description("bit")]
		public bool sth_oivvergisiz_fl{ get; set; }

		[Description("int")]
		public int sth_fiyat_liste_no{ get; set; }

		[Description("datetime")]
		public DateTime sth_fis_tarihi2{ get; set; }

		[Description("int")]
		public int sth_fis_sirano2{ get; set; }

		[Description("int")]
		public int sth_rez_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_rez_recid_recno{ get; set; }

		/// <summary>
		/// sth_fiyfark_esas_evrak_seri, sth_fiyfark_esas_evrak_sira and sth_fiyfark_esas_satir_no
		/// repeat the seri, sira and row-number layout of the record's own sth_evrakno_seri,
		/// sth_evrakno_sira and sth_satirno.
		/// </summary>
		[Description("nvarchar-6")]
		public string sth_fiyfark_esas_evrak_seri{ get; set; }

		[Description("int")]
		public int sth_fiyfark_esas_evrak_sira{ get; set; }

		[Description("int")]
		public int sth_fiyfark_esas_satir_no{ get; set; }

		[Description("int")]
		public int sth_optamam_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_optamam_recid_recno{ get; set; }

		[Description("float")]
		public decimal sth_oivtutari{ get; set; }

		[Description("tinyint")]
		public byte sth_Tevkifat_turu{ get; set; }

		[Description("float")]
		public decimal sth_HalKomisyonuKdv{ get; set; }

		[Description("int")]
		public int sth_iadeTlp_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_iadeTlp_recid_recno{ get; set; }

		[Description("int")]
		public int sth_HalSatisRecid_dbcno{ get; set; }

		[Description("int")]
		public int sth_HalSatisRecid_recno{ get; set; }

		[Description("int")]
		public int sth_nakliyedeposu{ get; set; }

		[Description("tinyint")]
		public byte sth_nakliyedurumu{ get; set; }

		[Description("int")]
		public int sth_ciroprim_dbcno{ get; set; }

		[Description("int")]
		public int sth_ciroprim_recno{ get; set; }

		[Description("int")]
		public int sth_yetkili_recid_dbcno{ get; set; }

		[Description("int")]
		public int sth_yetkili_recid_recno{ get; set; }

		[Description("bit")]
		public bool sth_taxfree_fl{ get; set; }

		[Description("float")]
		public decimal sth_HalRusum{ get; set; }

		[Description("tinyint")]
		public byte sth_otv_tevkifat_turu{ get; set; }

		/// <summary>
		/// This is the last property of the class. Adding a column means adding one more tagged
		/// auto-property that follows the same tag-to-type mapping.
		/// </summary>
		[Description("float")]
		public decimal sth_otv_tevkifat_tutari{ get; set; }


	}
}
