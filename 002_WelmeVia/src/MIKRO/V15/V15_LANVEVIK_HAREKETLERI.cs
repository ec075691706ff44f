/*
 * Holds the values of one sth_ row as plain auto-properties with no methods or logic. Each
 * property carries a System.ComponentModel Description string that names a SQL Server column type:
 * int, bit, tinyint, float, datetime, or nvarchar followed by a hyphen and a number. The class
 * never reads these tags itself; they can only be reached through reflection, so any mapping built
 * on them depends on their exact text. Each property is set on its own, with no checks on range,
 * length or links to other fields.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Adds only properties to MIKRO.MIKROBASE. Until assigned, a fresh instance holds 0 in each
    /// int, byte and decimal, false in each bool, null in each string and DateTime.MinValue in each
    /// DateTime.
    /// </summary>
    public class V15_LANVEVIK_HAREKETLERI : MIKRO.MIKROBASE
    {
 

       

       

    /// <summary>
    /// Only this field is tagged "int*" instead of "int". A test for the exact text "int" therefore
    /// skips it, and the asterisk is the one mark that sets it apart from the other int columns.
    /// </summary>
    [Description("int*")]
    public int sth_RECno { get; set; }
    		/// <summary>
    		/// sth_RECid_DBCno and sth_RECid_RECno form a two-int pair. The same DBCno-and-RECno
    		/// shape recurs below under the sip, fat, kons and yetkili prefixes, and each half is
    		/// set on its own.
    		/// </summary>
    		[Description("int")]
		public int sth_RECid_DBCno { get; set; }
		[Description("int")]
		public int sth_RECid_RECno { get; set; }
		[Description("int")]
		public int sth_SpecRECno { get; set; }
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
		/// DateTime is a non-nullable struct, so an unassigned date here is DateTime.MinValue. That
		/// value is earlier than the smallest one SQL Server's datetime type accepts, so every
		/// DateTime needs a real value before the row goes to such a column.
		/// </summary>
		[Description("datetime")]
		public DateTime sth_create_date { get; set; }
		[Description("int")]
		public int sth_lastup_user { get; set; }
		[Description("datetime")]
		public DateTime sth_lastup_date { get; set; }
		/// <summary>
		/// The "nvarchar-4" tag is only text. The string property accepts null and any length, so a
		/// five-character value such as "ABCDE" is stored as given, and any limit the number
		/// implies has to be checked by whatever reads the tag.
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
		public DateTime sth_tarih { get; set; }
		/// <summary>
		/// Fields tagged tinyint are byte, and both span 0 to 255. A code of 255 fits, while
		/// turning an int 256 into a byte needs an explicit cast, which gives 0 when unchecked and
		/// throws OverflowException in a checked context.
		/// </summary>
		[Description("tinyint")]
		public byte sth_tip { get; set; }
		[Description("tinyint")]
		public byte sth_cins { get; set; }
		[Description("tinyint")]
		public byte sth_normal_iade { get; set; }
		[Description("tinyint")]
		public byte sth_evraktip { get; set; }
		[Description("nvarchar-6")]
		public string sth_evrakno_seri { get; set; }
		[Description("int")]
		public int sth_evrakno_sira { get; set; }
		[Description("int")]
		public int sth_satirno { get; set; }
		[Description("nvarchar-20")]
		public string sth_belge_no { get; set; }
		[Description("datetime")]
		public DateTime sth_belge_tarih { get; set; }
		[Description("nvarchar-25")]
		public string sth_stok_kod { get; set; }
		/// <summary>
		/// sth_isk_mas1 to sth_isk_mas10 are ten separate byte properties, not an array. Code that
		/// walks them by number must build each name, such as "sth_isk_mas" + 3, and finds no
		/// property past 10.
		/// </summary>
		[Description("tinyint")]
		public byte sth_isk_mas1 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas2 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas3 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas4 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas5 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas6 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas7 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas8 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas9 { get; set; }
		[Description("tinyint")]
		public byte sth_isk_mas10 { get; set; }
		/// <summary>
		/// The ten bool flags sth_sat_iskmas1 to sth_sat_iskmas10 share the numbers 1 to 10 with
		/// the byte fields above. Only six sth_iskonto amounts follow later, so numbers 7 to 10
		/// have no amount of the same number.
		/// </summary>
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
		[Description("bit")]
		public bool sth_pos_satis { get; set; }
		[Description("bit")]
		public bool sth_promosyon_fl { get; set; }
		[Description("tinyint")]
		public byte sth_cari_cinsi { get; set; }
		[Description("nvarchar-25")]
		public string sth_cari_kodu { get; set; }
		[Description("tinyint")]
		public byte sth_cari_grup_no { get; set; }
		[Description("nvarchar-25")]
		public string sth_isemri_gider_kodu { get; set; }
		[Description("nvarchar-25")]
		public string sth_plasiyer_kodu { get; set; }
		[Description("tinyint")]
		public byte sth_har_doviz_cinsi { get; set; }
		/// <summary>
		/// Fields tagged "float" are typed decimal, while a SQL float is a double. Converting a
		/// double to decimal keeps at most 28 to 29 significant digits and throws OverflowException
		/// for magnitudes above about 7.9e28.
		/// </summary>
		[Description("float")]
		public decimal sth_har_doviz_kuru { get; set; }
		[Description("float")]
		public decimal sth_alt_doviz_kuru { get; set; }
		[Description("tinyint")]
		public byte sth_stok_doviz_cinsi { get; set; }
		[Description("float")]
		public decimal sth_stok_doviz_kuru { get; set; }
		[Description("float")]
		public decimal sth_miktar { get; set; }
		[Description("float")]
		public decimal sth_miktar2 { get; set; }
		[Description("tinyint")]
		public byte sth_birim_pntr { get; set; }
		[Description("float")]
		public decimal sth_tutar { get; set; }
		[Description("float")]
		public decimal sth_iskonto1 { get; set; }
		[Description("float")]
		public decimal sth_iskonto2 { get; set; }
		[Description("float")]
		public decimal sth_iskonto3 { get; set; }
		[Description("float")]
		public decimal sth_iskonto4 { get; set; }
		[Description("float")]
		public decimal sth_iskonto5 { get; set; }
		[Description("float")]
		public decimal sth_iskonto6 { get; set; }
		[Description("float")]
		public decimal sth_masraf1 { get; set; }
		[Description("float")]
		public decimal sth_masraf2 { get; set; }
		[Description("float")]
		public decimal sth_masraf3 { get; set; }
		[Description("float")]
		public decimal sth_masraf4 { get; set; }
		[Description("tinyint")]
		public byte sth_vergi_pntr { get; set; }
		[Description("float")]
		public decimal sth_vergi { get; set; }
		[Description("tinyint")]
		public byte sth_masraf_vergi_pntr { get; set; }
		[Description("float")]
		public decimal sth_masraf_vergi { get; set; }
		[Description("float")]
		public decimal sth_netagirlik { get; set; }
		[Description("int")]
		public int sth_odeme_op { get; set; }
		[Description("nvarchar-50")]
		public string sth_aciklama { get; set; }
		[Description("int")]
		public int sth_sip_recid_dbcno { get; set; }
		[Description("int")]
		public int sth_sip_recid_recno { get; set; }
		[Description("int")]
		public int sth_fat_recid_dbcno { get; set; }
		[Description("int")]
		public int sth_fat_recid_recno { get; set; }
		[Description("int")]
		public int sth_giris_depo_no { get; set; }
		[Description("int")]
		public int sth_cikis_depo_no { get; set; }
		[Description("datetime")]
		public DateTime sth_malkbl_sevk_tarihi { get; set; }
		[Description("nvarchar-25")]
		public string sth_cari_srm_merkezi { get; set; }
		[Description("nvarchar-25")]
		public string sth_stok_srm_merkezi { get; set; }
		[Description("datetime")]
		public DateTime sth_fis_tarihi { get; set; }
		[Description("int")]
		public int sth_fis_sirano { get; set; }
		[Description("bit")]
		public bool sth_vergisiz_fl { get; set; }
		[Description("float")]
		public decimal sth_maliyet_ana { get; set; }
		[Description("float")]
		public decimal sth_maliyet_alternatif { get; set; }
		[Description("float")]
		public decimal sth_maliyet_orjinal { get; set; }
		[Description("int")]
		public int sth_adres_no { get; set; }
		[Description("nvarchar-25")]
		public string sth_parti_kodu { get; set; }
		[Description("int")]
		public int sth_lot_no { get; set; }
		[Description("int")]
		public int sth_kons_recid_dbcno { get; set; }
		[Description("int")]
		public int sth_kons_recid_recno { get; set; }
		[Description("nvarchar-25")]
		public string sth_proje_kodu { get; set; }
		[Description("nvarchar-25")]
		public string sth_exim_kodu { get; set; }
		[Description("tinyint")]
		public byte sth_otv_pntr { get; set; }
		[Description("float")]
		public decimal sth_otv_vergi { get; set; }
		[Description("float")]
		public decimal sth_brutagirlik { get; set; }
		[Description("tinyint")]
		public byte sth_disticaret_turu { get; set; }
		[Description("float")]
		public decimal sth_otvtutari { get; set; }
		[Description("bit")]
		public bool sth_otvvergisiz_fl { get; set; }
		[Description("tinyint")]
		public byte sth_oiv_pntr { get; set; }
		[Description("float")]
		public decimal sth_oiv_vergi { get; set; }
		[Description("bit")]
		public bool sth_oivvergisiz_fl { get; set; }
		[Description("int")]
		public int sth_fiyat_liste_no { get; set; }
		[Description("float")]
		public decimal sth_oivtutari { get; set; }
		[Description("tinyint")]
		public byte sth_Tevkifat_turu { get; set; }
		[Description("int")]
		public int sth_nakliyedeposu { get; set; }
		[Description("tinyint")]
		public byte sth_nakliyedurumu { get; set; }
		[Description("int")]
		public int sth_yetkili_recid_dbcno { get; set; }
		[Description("int")]
		public int sth_yetkili_recid_recno { get; set; }
		[Description("bit")]
		public bool sth_taxfree_fl { get; set; }
		[Description("float")]
		public decimal sth_ilave_edilecek_kdv { get; set; }
		/// <summary>
		/// This is the last column. Reflection does not promise that properties come back in
		/// declaration order, so code that lists these fields should match them by name rather than
		/// by position.
		/// </summary>
		[Description("nvarchar-25")]
		public string sth_ismerkezi_kodu { get; set; }
	}
}
