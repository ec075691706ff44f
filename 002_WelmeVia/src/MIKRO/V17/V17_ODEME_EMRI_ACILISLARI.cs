/*
 * Holds one sca_ record as plain auto-properties, each tagged with a Description attribute naming
 * a SQL Server type, with nvarchar lengths after a dash. Like the sck_ class above, it derives
 * from MIKROBASE and has no logic. Types, lengths and any relation between values are left to the
 * code that fills and stores it. It opens with the same 27-property header block as that class and
 * ends in numbered runs: sca_ft_iskonto1–6, sca_ft_masraf1–4, sca_isk_mas1–10, sca_sat_iskmas1–10,
 * sca_vergi1–20 and sca_ilave_edilecek_kdv1–20.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
	/// <summary>
	/// A new instance has null strings, zero numbers, false flags and default DateTime and Guid
	/// values, and the class never replaces them on its own.
	/// </summary>
	public class V17_ODEME_EMRI_ACILISLARI : MIKROBASE
	{
		/// <summary>
		/// Keeps an explicit public parameterless constructor, which C# would stop generating
		/// automatically once any other constructor were declared.
		/// </summary>
		public V17_ODEME_EMRI_ACILISLARI() { }

		#region PROPS

		
		/// <summary>
		/// Only this Guid carries the asterisk. sca_sip_uid and cha_kirahar_uid further down are
		/// plain uniqueidentifier, so the marker is the one thing in the attribute text that tells
		/// this property apart from them.
		/// </summary>
		[System.ComponentModel.Description("uniqueidentifier*")]
		public System.Guid sca_Guid { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_DBCno { get; set; }
		
		/// <summary>
		/// Shared header names differ in case between the two classes: sca_SpecRecNo here and
		/// sck_SpecRECno there, sca_CheckSum here and sck_checksum there. Code that handles both by
		/// stripping the prefix must compare names case-insensitively or list each spelling.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int sca_SpecRecNo { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_iptal { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_fileid { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_hidden { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_kilitli { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_degisti { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_CheckSum { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_create_user { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_create_date { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_lastup_user { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_lastup_date { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sca_special1 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sca_special2 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sca_special3 { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_MainProgramNo { get; set; }
		
		[System.ComponentModel.Description("nvarchar-10")]
		public string sca_VersionNo { get; set; }
		
		[System.ComponentModel.Description("nvarchar-10")]
		public string sca_MenuNo { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sca_MikroSpecial1 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sca_MikroSpecial2 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-40")]
		public string sca_MikroSpecial3 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_ExternalProgramType { get; set; }
		
		[System.ComponentModel.Description("nvarchar-127")]
		public string sca_ExternalProgramId { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_Hash { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_firmano { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_subeno { get; set; }
		
		/// <summary>
		/// sca_evrak_tip, sca_evrakno_seri, sca_evrakno_sira and sca_satir_no are four separate
		/// properties. Nothing in the class combines them into a key or detects duplicates, so
		/// uniqueness depends entirely on the data written.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte sca_evrak_tip { get; set; }
		
		[System.ComponentModel.Description("nvarchar-20")]
		public string sca_evrakno_seri { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_evrakno_sira { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_satir_no { get; set; }
		
		/// <summary>
		/// As with every DateTime property here, the default value lies before the range a SQL
		/// Server datetime column accepts, so an unset date has to be given a value before storage.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_tarihi { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_tip { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_cinsi { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_normal_Iade { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_tpoz { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_disticaret_turu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sca_belge_no { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_belge_tarih { get; set; }
		
		/// <summary>
		/// At nvarchar-127 this is one of the longest string columns in the class. Like every
		/// string here, the class neither enforces nor trims the limit.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-127")]
		public string sca_aciklama { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_satici_kodu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_EXIMkodu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_projekodu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_yat_tes_kodu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_cari_cins { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_kod { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_ciro_cari_kodu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_d_cins { get; set; }
		
		/// <summary>
		/// Each float column here is declared as decimal, so every value passes a double-to-decimal
		/// conversion. That conversion throws OverflowException for NaN, for infinity and for
		/// magnitudes above about 7.9e28.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_d_kur { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_altd_kur { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_grupno { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_srmrkkodu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_kasa_hizmet { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_kasa_hizkod { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_karsidcinsi { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_karsid_kur { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_karsidgrupno { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_karsisrmrkkodu { get; set; }
		
		/// <summary>
		/// sca_miktari, sca_birimfiyat, sca_meblag and sca_aratoplam are independent decimals. The
		/// class computes none of them from the others, so any relation between them holds only if
		/// the writer keeps it.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_miktari { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_birimfiyat { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_meblag { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_aratoplam { get; set; }
		
		/// <summary>
		/// sca_vade is an int here, while the sck_ class declares sck_vade as DateTime. Values with
		/// this suffix cannot be copied between the two classes without a conversion.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int sca_vade { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_Vade_Farki_Yuz { get; set; }
		
		/// <summary>
		/// The six sca_ft_iskonto values are separate properties, not an array. Code that walks
		/// them by number must build each name from an index between 1 and 6, and a seventh value
		/// would need a new property.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_iskonto1 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_iskonto2 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_iskonto3 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_iskonto4 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_iskonto5 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_iskonto6 { get; set; }
		
		/// <summary>
		/// sca_ft_masraf follows the same numbered pattern with four members, so only indices 1 to
		/// 4 exist and a name built with 5 finds no property.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_masraf1 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_masraf2 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_masraf3 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ft_masraf4 { get; set; }
		
		/// <summary>
		/// sca_isk_mas1 to 10 are bytes (0 to 255) and sca_sat_iskmas1 to 10 below are bools. Both
		/// runs use the numbers 1 to 10, but nothing in the class links a byte to the bool with the
		/// same number.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas1 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas2 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas3 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas4 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas5 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas6 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas7 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas8 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas9 { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_isk_mas10 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas1 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas2 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas3 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas4 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas5 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas6 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas7 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas8 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas9 { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_sat_iskmas10 { get; set; }
		
		/// <summary>
		/// sca_yuvarlama is another float-to-decimal pairing with the same conversion limits as the
		/// amounts above.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_yuvarlama { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_StFonPntr { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_stopaj { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_savsandesfonu { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_avansmak_damgapul { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_vergipntr { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_vergisiz_fl { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_otvtutari { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_otvvergisiz_fl { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_oiv_pntr { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_oivtutari { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_oiv_vergi { get; set; }
		
		[System.ComponentModel.Description("bit")]
		public bool sca_oivergisiz_fl { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_fis_tarih { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_fis_sirano { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_trefno { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_sntck_poz { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_reftarihi { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_istisnakodu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_pos_hareketi { get; set; }
		
		/// <summary>
		/// These three _fl properties are tinyint/byte, not bit/bool like the class's other _fl
		/// properties. They can hold any value from 0 to 255, so they must be compared as numbers,
		/// not treated as true or false.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte sca_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
		
		/// <summary>
		/// Plain uniqueidentifier without the asterisk, in contrast to sca_Guid, and typed as Guid
		/// rather than string.
		/// </summary>
		[System.ComponentModel.Description("uniqueidentifier")]
		public System.Guid sca_sip_uid { get; set; }
		
		/// <summary>
		/// The cha_ prefix differs from the sca_ used by every other property in this class. Code
		/// that selects properties by prefix would miss this one unless it names it explicitly.
		/// </summary>
		[System.ComponentModel.Description("uniqueidentifier")]
		public System.Guid cha_kirahar_uid { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_vardiya_tarihi { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_vardiya_no { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_vardiya_evrak_ti { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_ebelge_cinsi { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_tevkifat_toplam { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_e_islem_turu { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_fatura_belge_turu { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sca_diger_belge_adi { get; set; }
		
		/// <summary>
		/// sca_uuid is a string limited to 40 characters, not a Guid like sca_sip_uid. Whatever is
		/// placed here stays text that the class neither parses nor format-checks.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-40")]
		public string sca_uuid { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_adres_no { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergifon_toplam { get; set; }
		
		[System.ComponentModel.Description("datetime")]
		public System.DateTime sca_ilk_belge_tarihi { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilk_belge_doviz_kuru { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_HareketGrupKodu1 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_HareketGrupKodu2 { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_HareketGrupKodu3 { get; set; }
		
		/// <summary>
		/// sca_ebelgeno_seri and sca_ebelgeno_sira form a string/int pair in the same shape as
		/// sca_evrakno_seri and sca_evrakno_sira. No code here checks or links either pair.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-20")]
		public string sca_ebelgeno_seri { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_ebelgeno_sira { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sca_hubid { get; set; }
		
		[System.ComponentModel.Description("nvarchar-50")]
		public string sca_hubglbid { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_bsba_e_belge_mi { get; set; }
		
		[System.ComponentModel.Description("nvarchar-25")]
		public string sca_eticaret_kanal_kodu { get; set; }
		
		[System.ComponentModel.Description("int")]
		public int sca_hizli_satis_kasa_no { get; set; }
		
		[System.ComponentModel.Description("tinyint")]
		public byte sca_ebelge_Islemturu { get; set; }
		
		/// <summary>
		/// A true bool, unlike the byte-backed _fl properties above, so only true or false can be
		/// stored.
		/// </summary>
		[System.ComponentModel.Description("bit")]
		public bool sca_tevkifat_sifirlandi_fl { get; set; }
		
		/// <summary>
		/// sca_vergi1 through sca_vergi20 are twenty separate decimal properties over float
		/// columns. Valid numbers run from 1 to 20, and each value goes through its own
		/// double-to-decimal conversion.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi1 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi2 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi3 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi4 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi5 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi6 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi7 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi8 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi9 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi10 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi11 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi12 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi13 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi14 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi15 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi16 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi17 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi18 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi19 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_vergi20 { get; set; }
		
		/// <summary>
		/// The twenty sca_ilave_edilecek_kdv properties match sca_vergi1–20 in count and numbering,
		/// but nothing in the class pairs them with those properties or derives one from the other.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv1 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv2 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv3 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv4 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv5 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv6 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv7 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv8 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv9 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv10 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv11 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv12 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv13 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv14 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv15 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv16 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv17 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv18 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv19 { get; set; }
		
		[System.ComponentModel.Description("float")]
		public decimal sca_ilave_edilecek_kdv20 { get; set; }
		
		/// <summary>
		/// sca_kdv_toplam is an independent decimal, not computed from the numbered properties
		/// above. It keeps whatever was last assigned even when they change.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal sca_kdv_toplam { get; set; }
		
		/// <summary>
		/// The last property is another byte-backed tinyint, limited to 0 to 255 like every tinyint
		/// in the class.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte sca_efatura_belge_tipi { get; set; }

		#endregion

	}

}
