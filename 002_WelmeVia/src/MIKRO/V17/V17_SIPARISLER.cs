/*
 * Holds the values of one record as plain auto-properties on a class derived from MIKROBASE, with
 * no logic of its own. Each property has a System.ComponentModel Description whose text is a SQL
 * Server column type, and nvarchar entries add a length after a hyphen. Code that reads these
 * attributes by reflection can recover a type and size that the CLR type alone does not give. The
 * properties share no state and need no call order, and each starts at its CLR default until set.
 * The first 25 properties run from Guid to Hash, and V17_SORUMLULUK_MERKEZLERI repeats that run of
 * suffixes with the same types.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
	/// <summary>
	/// Each Description string is the only place the column type and size are recorded. Changing a
	/// property's type or name without updating its Description leaves the two out of step for
	/// anything that reads them.
	/// </summary>
	public class V17_SIPARISLER : MIKROBASE
	{
		/// <summary>
		/// Chains to MIKROBASE's parameterless constructor and sets nothing itself, so strings
		/// start null, numbers zero, flags false and dates DateTime.MinValue.
		/// </summary>
		public V17_SIPARISLER() : base() { }
        /// <summary>
        /// Only this Description ends in an asterisk. sip_prosip_uid, sip_stal_uid and the other
        /// Guid properties use plain "uniqueidentifier", so code that matches the text exactly sees
        /// two different strings.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid sip_Guid { get; set; }
        [Description("int")]
        public int sip_DBCno { get; set; }
        [Description("int")]
        public int sip_SpecRECno { get; set; }
        [Description("bit")]
        public bool sip_iptal { get; set; }
        [Description("int")]
        public int sip_fileid { get; set; }
        [Description("bit")]
        public bool sip_hidden { get; set; }
        [Description("bit")]
        public bool sip_kilitli { get; set; }
        [Description("bit")]
        public bool sip_degisti { get; set; }
        [Description("int")]
        public int sip_checksum { get; set; }
        [Description("int")]
        public int sip_create_user { get; set; }
        /// <summary>
        /// DateTime.MinValue, the value an unset date keeps, is year 1, which comes before the 1753
        /// start of the SQL Server datetime range. It cannot be written to such a column unchanged,
        /// and the same holds for every datetime property in the class.
        /// </summary>
        [Description("datetime")]
        public DateTime sip_create_date { get; set; }
        [Description("int")]
        public int sip_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime sip_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the nvarchar length, 127 characters here. The property
        /// enforces no limit, so a 200-character string passes the setter untouched.
        /// </summary>
        [Description("nvarchar-127")]
        public string sip_special1 { get; set; }
        [Description("nvarchar-127")]
        public string sip_special2 { get; set; }
        [Description("nvarchar-127")]
        public string sip_special3 { get; set; }
        [Description("int")]
        public int sip_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string sip_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string sip_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string sip_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string sip_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string sip_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint maps to byte, whose 0 to 255 range matches tinyint. A value of 300 cannot be
        /// assigned directly, and an unchecked (byte) cast wraps it to 44.
        /// </summary>
        [Description("tinyint")]
        public byte sip_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string sip_ExternalProgramId { get; set; }
        [Description("int")]
        public int sip_Hash { get; set; }
        [Description("int")]
        public int sip_firmano { get; set; }
        [Description("int")]
        public int sip_subeno { get; set; }
        [Description("datetime")]
        public DateTime sip_tarih { get; set; }
        [Description("datetime")]
        public DateTime sip_teslim_tarih { get; set; }
        [Description("tinyint")]
        public byte sip_tip { get; set; }
        [Description("tinyint")]
        public byte sip_cins { get; set; }
        [Description("nvarchar-20")]
        public string sip_evrakno_seri { get; set; }
        [Description("int")]
        public int sip_evrakno_sira { get; set; }
        [Description("int")]
        public int sip_satirno { get; set; }
        [Description("nvarchar-50")]
        public string sip_belgeno { get; set; }
        [Description("datetime")]
        public DateTime sip_belge_tarih { get; set; }
        [Description("nvarchar-25")]
        public string sip_satici_kod { get; set; }
        [Description("nvarchar-25")]
        public string sip_musteri_kod { get; set; }
        [Description("nvarchar-25")]
        public string sip_stok_kod { get; set; }
        /// <summary>
        /// Columns described as float are held as decimal, so the Description, not the property
        /// type, tells what the column stores. A double needs an explicit cast to decimal, and that
        /// cast throws OverflowException outside decimal's range of about 7.9e28.
        /// </summary>
        [Description("float")]
        public decimal sip_b_fiyat { get; set; }
        [Description("float")]
        public decimal sip_miktar { get; set; }
        [Description("tinyint")]
        public byte sip_birim_pntr { get; set; }
        [Description("float")]
        public decimal sip_teslim_miktar { get; set; }
        [Description("float")]
        public decimal sip_tutar { get; set; }
        /// <summary>
        /// This name differs from sip_iskonto1 below only by the underscore: this one is a
        /// float-described decimal, that one a tinyint byte. Because byte converts to decimal
        /// implicitly, sip_iskonto_1 = sip_iskonto1 compiles without a warning.
        /// </summary>
        [Description("float")]
        public decimal sip_iskonto_1 { get; set; }
        [Description("float")]
        public decimal sip_iskonto_2 { get; set; }
        [Description("float")]
        public decimal sip_iskonto_3 { get; set; }
        [Description("float")]
        public decimal sip_iskonto_4 { get; set; }
        [Description("float")]
        public decimal sip_iskonto_5 { get; set; }
        [Description("float")]
        public decimal sip_iskonto_6 { get; set; }
        /// <summary>
        /// Same naming split as the iskonto set: sip_masraf_1 to sip_masraf_4 are decimals, while
        /// sip_masraf1 to sip_masraf4 further down are bytes.
        /// </summary>
        [Description("float")]
        public decimal sip_masraf_1 { get; set; }
        [Description("float")]
        public decimal sip_masraf_2 { get; set; }
        [Description("float")]
        public decimal sip_masraf_3 { get; set; }
        [Description("float")]
        public decimal sip_masraf_4 { get; set; }
        [Description("tinyint")]
        public byte sip_vergi_pntr { get; set; }
        [Description("float")]
        public decimal sip_vergi { get; set; }
        [Description("tinyint")]
        public byte sip_masvergi_pntr { get; set; }
        [Description("float")]
        public decimal sip_masvergi { get; set; }
        [Description("int")]
        public int sip_opno { get; set; }
        [Description("nvarchar-50")]
        public string sip_aciklama { get; set; }
        [Description("nvarchar-50")]
        public string sip_aciklama2 { get; set; }
        [Description("int")]
        public int sip_depono { get; set; }
        [Description("int")]
        public int sip_OnaylayanKulNo { get; set; }
        /// <summary>
        /// bit maps to non-nullable bool, so this and every other value-typed property cannot hold
        /// a database NULL, and an unset flag reads false.
        /// </summary>
        [Description("bit")]
        public bool sip_vergisiz_fl { get; set; }
        [Description("bit")]
        public bool sip_kapat_fl { get; set; }
        [Description("bit")]
        public bool sip_promosyon_fl { get; set; }
        [Description("nvarchar-25")]
        public string sip_cari_sormerk { get; set; }
        [Description("nvarchar-25")]
        public string sip_stok_sormerk { get; set; }
        [Description("tinyint")]
        public byte sip_cari_grupno { get; set; }
        [Description("tinyint")]
        public byte sip_doviz_cinsi { get; set; }
        [Description("float")]
        public decimal sip_doviz_kuru { get; set; }
        [Description("float")]
        public decimal sip_alt_doviz_kuru { get; set; }
        [Description("int")]
        public int sip_adresno { get; set; }
        [Description("nvarchar-4")]
        public string sip_teslimturu { get; set; }
        [Description("bit")]
        public bool sip_cagrilabilir_fl { get; set; }
        [Description("uniqueidentifier")]
        public Guid sip_prosip_uid { get; set; }
        /// <summary>
        /// These six tinyint bytes share their numbering with the decimal sip_iskonto_1 set. The
        /// class keeps no link between the two sets, so each must be set on its own.
        /// </summary>
        [Description("tinyint")]
        public byte sip_iskonto1 { get; set; }
        [Description("tinyint")]
        public byte sip_iskonto2 { get; set; }
        [Description("tinyint")]
        public byte sip_iskonto3 { get; set; }
        [Description("tinyint")]
        public byte sip_iskonto4 { get; set; }
        [Description("tinyint")]
        public byte sip_iskonto5 { get; set; }
        [Description("tinyint")]
        public byte sip_iskonto6 { get; set; }
        [Description("tinyint")]
        public byte sip_masraf1 { get; set; }
        [Description("tinyint")]
        public byte sip_masraf2 { get; set; }
        [Description("tinyint")]
        public byte sip_masraf3 { get; set; }
        [Description("tinyint")]
        public byte sip_masraf4 { get; set; }
        /// <summary>
        /// A third set with the same numbers, held as bit flags and followed by sip_mas1 to
        /// sip_mas4. Nothing here ties sip_isk1 to sip_iskonto1 or sip_iskonto_1.
        /// </summary>
        [Description("bit")]
        public bool sip_isk1 { get; set; }
        [Description("bit")]
        public bool sip_isk2 { get; set; }
        [Description("bit")]
        public bool sip_isk3 { get; set; }
        [Description("bit")]
        public bool sip_isk4 { get; set; }
        [Description("bit")]
        public bool sip_isk5 { get; set; }
        [Description("bit")]
        public bool sip_isk6 { get; set; }
        [Description("bit")]
        public bool sip_mas1 { get; set; }
        [Description("bit")]
        public bool sip_mas2 { get; set; }
        [Description("bit")]
        public bool sip_mas3 { get; set; }
        [Description("bit")]
        public bool sip_mas4 { get; set; }
        [Description("nvarchar-25")]
        public string sip_Exp_Imp_Kodu { get; set; }
        [Description("float")]
        public decimal sip_kar_orani { get; set; }
        [Description("tinyint")]
        public byte sip_durumu { get; set; }
        [Description("uniqueidentifier")]
        public Guid sip_stal_uid { get; set; }
        [Description("float")]
        public decimal sip_planlananmiktar { get; set; }
        [Description("uniqueidentifier")]
        public Guid sip_teklif_uid { get; set; }
        [Description("nvarchar-25")]
        public string sip_parti_kodu { get; set; }
        [Description("int")]
        public int sip_lot_no { get; set; }
        [Description("nvarchar-25")]
        public string sip_projekodu { get; set; }
        [Description("int")]
        public int sip_fiyat_liste_no { get; set; }
        [Description("tinyint")]
        public byte sip_Otv_Pntr { get; set; }
        [Description("float")]
        public decimal sip_Otv_Vergi { get; set; }
        [Description("float")]
        public decimal sip_otvtutari { get; set; }
        /// <summary>
        /// Unlike the other _fl properties, which are bit and bool, this one is tinyint and byte.
        /// It can therefore hold any value from 0 to 255 rather than only true or false.
        /// </summary>
        [Description("tinyint")]
        public byte sip_OtvVergisiz_Fl { get; set; }
        [Description("nvarchar-25")]
        public string sip_paket_kod { get; set; }
        [Description("uniqueidentifier")]
        public Guid sip_Rez_uid { get; set; }
        [Description("tinyint")]
        public byte sip_harekettipi { get; set; }
        [Description("uniqueidentifier")]
        public Guid sip_yetkili_uid { get; set; }
        [Description("nvarchar-25")]
        public string sip_kapatmanedenkod { get; set; }
        [Description("datetime")]
        public DateTime sip_gecerlilik_tarihi { get; set; }
        [Description("tinyint")]
        public byte sip_onodeme_evrak_tip { get; set; }
        [Description("nvarchar-20")]
        public string sip_onodeme_evrak_seri { get; set; }
        [Description("int")]
        public int sip_onodeme_evrak_sira { get; set; }
        [Description("float")]
        public decimal sip_rezervasyon_miktari { get; set; }
        [Description("float")]
        public decimal sip_rezerveden_teslim_edilen { get; set; }
        [Description("nvarchar-25")]
        public string sip_HareketGrupKodu1 { get; set; }
        [Description("nvarchar-25")]
        public string sip_HareketGrupKodu2 { get; set; }
        [Description("nvarchar-25")]
        public string sip_HareketGrupKodu3 { get; set; }
        /// <summary>
        /// sip_Olcu1 to sip_Olcu5 are five separate decimals, one per column, rather than a
        /// collection. Adding a sixth needs a new property and its own Description.
        /// </summary>
        [Description("float")]
        public decimal sip_Olcu1 { get; set; }
        [Description("float")]
        public decimal sip_Olcu2 { get; set; }
        [Description("float")]
        public decimal sip_Olcu3 { get; set; }
        [Description("float")]
        public decimal sip_Olcu4 { get; set; }
        [Description("float")]
        public decimal sip_Olcu5 { get; set; }
        [Description("tinyint")]
        public byte sip_FormulMiktarNo { get; set; }
        [Description("float")]
        public decimal sip_FormulMiktar { get; set; }
        [Description("tinyint")]
        public byte sip_satis_fiyat_doviz_cinsi { get; set; }
        [Description("float")]
        public decimal sip_satis_fiyat_doviz_kuru { get; set; }
        [Description("nvarchar-25")]
        public string sip_eticaret_kanal_kodu { get; set; }
        [Description("tinyint")]
        public byte sip_Tevkifat_turu { get; set; }
        [Description("tinyint")]
        public byte sip_otv_tevkifat_turu { get; set; }
        [Description("float")]
        public decimal sip_otv_tevkifat_tutari { get; set; }
        [Description("bit")]
        public bool sip_tevkifat_sifirlandi_fl { get; set; }
        /// <summary>
        /// sip_miktar2 is a decimal separate from sip_miktar. Setting one leaves the other
        /// unchanged, because no property in this class is computed from another.
        /// </summary>
        [Description("float")]
        public decimal sip_miktar2 { get; set; }
        /// <summary>
        /// This is the last property of the class. A new column goes in as another auto-property
        /// with a Description in the same form, since nothing else in the class lists the columns.
        /// </summary>
        [Description("float")]
        public decimal sip_avans_tutari { get; set; }
    }
}
