/*
 * Holds one sck_ record as plain auto-properties, each tagged with a Description attribute whose
 * text is a SQL Server type name, with the maximum length after a dash for nvarchar. The class
 * derives from MIKROBASE and adds no logic: it does no validation, conversion, trimming or range
 * checks. Whatever fills or stores an instance has to honour the recorded types and lengths
 * itself. The first 27 properties, sck_Guid through sck_subeno, match the sca_ class below in
 * order and type, differing only in prefix and in the letter case of a few names.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
	/// <summary>
	/// A new instance starts with null strings, zero numbers, false flags and default DateTime
	/// values, and nothing in the class replaces these defaults.
	/// </summary>
	public class V17_ODEME_EMIRLERI : MIKROBASE
	{
		/// <summary>
		/// Declared explicitly so a public parameterless constructor stays available; C# stops
		/// generating the implicit one as soon as any other constructor is declared.
		/// </summary>
		public V17_ODEME_EMIRLERI() { }

		#region PROPS

		
		/// <summary>
		/// This is the only Description text in the class that ends in an asterisk. The sca_ class
		/// marks only its own first Guid the same way, which sets this property apart from any
		/// plain uniqueidentifier property.
		/// </summary>
		[System.ComponentModel.Description("uniqueidentifier*")]
		public System.Guid sck_Guid { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_DBCno { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_SpecRECno { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_iptal { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_fileid { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_hidden { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_kilitli { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_degisti { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_checksum { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_create_user { get; set; }
		
		/// <summary>
		/// DateTime's default value is earlier than the earliest value a SQL Server datetime column
		/// accepts. An instance whose date was never assigned therefore cannot be written to such a
		/// column unchanged, and the same holds for every DateTime property here.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sck_create_date { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_lastup_user { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sck_lastup_date { get; set; }
		
		/// <summary>
		/// The number after the dash is the column's maximum length. Nothing in this class rejects
		/// or shortens a longer string, so values must be kept to 127 characters before they are
		/// stored.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-127")]
		public string sck_special1 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sck_special2 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sck_special3 { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_MainProgramNo { get; set; }
		
		[System.ComponentModel.Description("nvarchar-10")]
		public string sck_VersionNo { get; set; }
		
		[System.ComponentModel.Description("nvarchar-10")]
		public string sck_MenuNo { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sck_MikroSpecial1 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sck_MikroSpecial2 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sck_MikroSpecial3 { get; set; }
		
		/// <summary>
		/// SQL Server tinyint and C# byte both cover 0 to 255, so every tinyint-to-byte pairing in
		/// this class neither truncates nor widens values.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte sck_ExternalProgramType { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sck_ExternalProgramId { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_Hash { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_firmano { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_subeno { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_tip { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_refno { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_bankano { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sck_borclu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sck_vdaire_no { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sck_vade { get; set; }
		
		/// <summary>
		/// The column type is float but the property is decimal, so each value must pass a
		/// double-to-decimal conversion. That conversion throws OverflowException for NaN, for
		/// infinity and for magnitudes above decimal's maximum of about 7.9e28. Every float/decimal
		/// pairing in the class carries the same rule.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sck_tutar { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_doviz { get; set; }
		
		/// <summary>
		/// sck_odenen and sck_tutar are independent properties, and nothing here keeps one in any
		/// relation to the other.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sck_odenen { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_degerleme_islendi { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sck_banka_adres1 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sck_sube_adres2 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-15")]
		public string sck_borclu_tel { get; set; }
		
		[System.ComponentModel.Description("nvarchar-30")]
		public string sck_hesapno_sehir { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_no { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sck_duzen_tarih { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_sahip_cari_cins { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_sahip_cari_kodu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_sahip_cari_grupno { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_nerede_cari_cins { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_nerede_cari_kodu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_nerede_cari_grupno { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sck_ilk_hareket_tarihi { get; set; }
		
		[System.ComponentModel.Description("nvarchar-20")]
		public string sck_ilk_evrak_seri { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_ilk_evrak_sira_no { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_ilk_evrak_satir_no { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sck_son_hareket_tarihi { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sck_doviz_kur { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_sonpoz { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_imza { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_srmmrk { get; set; }
		
		[System.ComponentModel.Description("nvarchar-14")]
		public string sck_kesideyeri { get; set; }
		
		/// <summary>
		/// These three TCMB properties and SckTasra_fl start with a capital S, unlike the rest of
		/// the class. Reflection lookups by name are case-sensitive by default, so any name-based
		/// mapping must use these exact spellings.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-4")]
		public string Sck_TCMB_Banka_kodu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-8")]
		public string Sck_TCMB_Sube_kodu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-3")]
		public string Sck_TCMB_il_kodu { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool SckTasra_fl { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_projekodu { get; set; }
		
		/// <summary>
		/// sck_masraf1 and sck_masraf2 are each a decimal followed by a byte with the same name
		/// plus _isleme. The pairs are separate properties, and the class does not tie their values
		/// together.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sck_masraf1 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_masraf1_isleme { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sck_masraf2 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_masraf2_isleme { get; set; }
		
		/// <summary>
		/// This amount and the next two each have a bool companion named with the suffix
		/// _islendi_fl, declared right after them in the same order. The class does not connect an
		/// amount to its flag.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sck_odul_katkisi_tutari { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sck_servis_komisyon_tutari { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sck_erken_odeme_faiz_tutari { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_odul_katkisi_tutari_islendi_fl { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_servis_komisyon_tutari_islendi_fl { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sck_erken_odeme_faiz_tutari_islendi_fl { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sck_kredi_karti_tipi { get; set; }
		
		/// <summary>
		/// sck_taksit_sayisi and sck_kacinci_taksit are plain ints with no check between them.
		/// Zero, negative values, or an instalment index larger than the count all pass through
		/// unchanged.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int sck_taksit_sayisi { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sck_kacinci_taksit { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sck_uye_isyeri_no { get; set; }
		
		/// <summary>
		/// The nvarchar-16 limit is recorded only in this attribute text, and assignment does not
		/// enforce it.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-16")]
		public string sck_kredi_karti_no { get; set; }
		
		[System.ComponentModel.Description("nvarchar-10")]
		public string sck_provizyon_kodu { get; set; }

		#endregion

	}

}
