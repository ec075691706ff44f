/*
 * Carries one record's values as auto-properties tagged with SQL Server column types in their
 * Description attributes, with no logic beyond storage. Its first 25 properties use the sthek_
 * prefix and mirror, in name and type, the opening block of V17_STOK_HAREKETLERI. After
 * sthek_related_uid the prefix switches to sth_, though none of those names repeats a property of
 * V17_STOK_HAREKETLERI. Values are read and written only through the setters and getters, so no
 * call order applies.
 */
using TeldaRia;
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17
{
    public class V17_STOK_HAREKETLERI_EK : MIKROBASE
    {
        /// <summary>
        /// Only calls the base constructor; strings start null and numbers at zero until set.
        /// </summary>
        public V17_STOK_HAREKETLERI_EK() : base() { }
        /// <summary>
        /// As in the other two classes, only the leading Guid has the asterisk in its tag.
        /// </summary>
        [Description("uniqueidentifier*")]
		public Guid sthek_Guid { get; set; }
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
		public DateTime sthek_create_date { get; set; }
		[Description("int")]
		public int sthek_lastup_user { get; set; }
		[Description("datetime")]
		public DateTime sthek_lastup_date { get; set; }
		[Description("nvarchar-127")]
		public string sthek_special1 { get; set; }
		[Description("nvarchar-127")]
		public string sthek_special2 { get; set; }
		[Description("nvarchar-127")]
		public string sthek_special3 { get; set; }
		[Description("int")]
		public int sthek_MainProgramNo { get; set; }
		[Description("nvarchar-10")]
		public string sthek_VersionNo { get; set; }
		[Description("nvarchar-10")]
		public string sthek_MenuNo { get; set; }
		[Description("nvarchar-40")]
		public string sthek_MikroSpecial1 { get; set; }
		[Description("nvarchar-40")]
		public string sthek_MikroSpecial2 { get; set; }
		[Description("nvarchar-40")]
		public string sthek_MikroSpecial3 { get; set; }
		[Description("tinyint")]
		public byte sthek_ExternalProgramType { get; set; }
		[Description("nvarchar-127")]
		public string sthek_ExternalProgramId { get; set; }
		[Description("int")]
		public int sthek_Hash { get; set; }
		/// <summary>
		/// sthek_related_uid is the last property with the sthek_ prefix; the Guids that follow use
		/// sth_, so searching by prefix alone misses them.
		/// </summary>
		[Description("uniqueidentifier")]
		public Guid sthek_related_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_subesip_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_bkm_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_karsikons_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_rez_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_optamam_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_iadeTlp_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_HalSatis_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_ciroprim_uid { get; set; }
		/// <summary>
		/// sth_iade_evrak_seri and sth_iade_evrak_sira repeat the nvarchar-20 plus int shape of
		/// sth_evrakno_seri and sth_evrakno_sira in V17_STOK_HAREKETLERI, as do the three
		/// sth_fiyfark_esas properties further down, which add a line number.
		/// </summary>
		[Description("nvarchar-20")]
		public string sth_iade_evrak_seri { get; set; }
		[Description("int")]
		public int sth_iade_evrak_sira { get; set; }
		[Description("nvarchar-25")]
		public string sth_yat_tes_kodu { get; set; }
		/// <summary>
		/// The nvarchar-4 width is not enforced here; a five-character code stays whole in the
		/// property.
		/// </summary>
		[Description("nvarchar-4")]
		public string sth_ihracat_kredi_kodu { get; set; }
		[Description("nvarchar-25")]
		public string sth_diib_belge_no { get; set; }
		/// <summary>
		/// sth_diib_satir_no is a byte, capped at 255, whereas the int sth_satirno in
		/// V17_STOK_HAREKETLERI and sth_fiyfark_esas_satir_no here allow much larger line numbers.
		/// </summary>
		[Description("tinyint")]
		public byte sth_diib_satir_no { get; set; }
		[Description("tinyint")]
		public byte sth_mensey_ulke_tipi { get; set; }
		[Description("nvarchar-4")]
		public string sth_mensey_ulke_kodu { get; set; }
		/// <summary>
		/// The seven Hal amounts are decimals for float columns and share the decimal range limit
		/// of every other float-tagged property.
		/// </summary>
		[Description("float")]
		public decimal sth_halrehmiktari { get; set; }
		[Description("float")]
		public decimal sth_halrehfiyati { get; set; }
		[Description("float")]
		public decimal sth_halsandikmiktari { get; set; }
		[Description("float")]
		public decimal sth_halsandikfiyati { get; set; }
		[Description("float")]
		public decimal sth_halsandikkdvtutari { get; set; }
		[Description("float")]
		public decimal sth_HalKomisyonuKdv { get; set; }
		[Description("float")]
		public decimal sth_HalRusum { get; set; }
		[Description("tinyint")]
		public byte sth_satistipi { get; set; }
		[Description("datetime")]
		public DateTime sth_vardiya_tarihi { get; set; }
		[Description("tinyint")]
		public byte sth_vardiya_no { get; set; }
		/// <summary>
		/// The five direkt_iscilik and five genel_uretim decimals, numbered 1 to 5, are
		/// independent, and the class keeps no total over them.
		/// </summary>
		[Description("float")]
		public decimal sth_direkt_iscilik_1 { get; set; }
		[Description("float")]
		public decimal sth_direkt_iscilik_2 { get; set; }
		[Description("float")]
		public decimal sth_direkt_iscilik_3 { get; set; }
		[Description("float")]
		public decimal sth_direkt_iscilik_4 { get; set; }
		[Description("float")]
		public decimal sth_direkt_iscilik_5 { get; set; }
		[Description("float")]
		public decimal sth_genel_uretim_1 { get; set; }
		[Description("float")]
		public decimal sth_genel_uretim_2 { get; set; }
		[Description("float")]
		public decimal sth_genel_uretim_3 { get; set; }
		[Description("float")]
		public decimal sth_genel_uretim_4 { get; set; }
		[Description("float")]
		public decimal sth_genel_uretim_5 { get; set; }
		/// <summary>
		/// The trailing 2 keeps these apart from sth_fis_tarihi and sth_fis_sirano in
		/// V17_STOK_HAREKETLERI, and a record of each class can hold different values in them.
		/// </summary>
		[Description("datetime")]
		public DateTime sth_fis_tarihi2 { get; set; }
		[Description("int")]
		public int sth_fis_sirano2 { get; set; }
		[Description("nvarchar-20")]
		public string sth_fiyfark_esas_evrak_seri { get; set; }
		[Description("int")]
		public int sth_fiyfark_esas_evrak_sira { get; set; }
		[Description("int")]
		public int sth_fiyfark_esas_satir_no { get; set; }
		[Description("nvarchar-5")]
		public string sth_istisna { get; set; }
		[Description("tinyint")]
		public byte sth_otv_tevkifat_turu { get; set; }
		[Description("float")]
		public decimal sth_otv_tevkifat_tutari { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_servishar_uid { get; set; }
		[Description("uniqueidentifier")]
		public Guid sth_bakimsarf_uid { get; set; }
		/// <summary>
		/// The three sth_uts tinyint codes come before a free-text nvarchar-50 field, and the class
		/// does not tie the text to any of the codes.
		/// </summary>
		[Description("tinyint")]
		public byte sth_utsbildirimturu { get; set; }
		[Description("tinyint")]
		public byte sth_utshekzayiatturu { get; set; }
		[Description("tinyint")]
		public byte sth_utsimhabertarafgerekcesi { get; set; }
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
		public byte sth_tevkifat_islem_turu_idx { get; set; }
		[Description("nvarchar-5")]
		public string sth_otv_istisnakodu { get; set; }
		[Description("nvarchar-127")]
		public string sth_karsi_program_kodu { get; set; }
		[Description("nvarchar-50")]
		public string sth_sas_kalem_no { get; set; }
		[Description("int")]
		public int sth_yerlilik_orani { get; set; }
		[Description("tinyint")]
		public byte sth_harcamatipi { get; set; }
		[Description("nvarchar-50")]
		public string sth_yatirimtesvik_makinaID { get; set; }
		[Description("nvarchar-25")]
		public string sth_yatirimtesvik_makinasirano { get; set; }
		[Description("nvarchar-127")]
		public string sth_Idis_etiket_no { get; set; }
		/// <summary>
		/// The final byte property ends the record; an unset instance holds 0 here.
		/// </summary>
		[Description("tinyint")]
		public byte sth_uts_gonderim_durumu { get; set; }
    }
}
