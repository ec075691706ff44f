/*
 * Defines a plain data class whose public auto-properties hold one personnel record from a SQL
 * Server table, with no logic of its own. Each property carries a System.ComponentModel
 * Description attribute whose text names the column's SQL type, and for nvarchar columns adds the
 * length after a hyphen, as in "nvarchar-25". The C# types follow a fixed pairing: bit maps to
 * bool, tinyint to byte, int to int, datetime to DateTime, uniqueidentifier to Guid, nvarchar to
 * string and float to decimal. Code outside this class can read the type strings through
 * reflection on the attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
//AMAÇ: mssql db deki mikro ERP alanlarının tablolara göre structure ları düzenlenmiştir. 
namespace WelmeVia
{
namespace MIKRO.V17
{ 
/// <summary>
/// Sits in the nested namespace WelmeVia.MIKRO.V17 and derives from MIKROBASE. On a new instance
/// every string property is null, every numeric and byte property is 0, every bool is false and
/// every DateTime is DateTime.MinValue, so an unset field looks the same as a stored zero or false.
/// A caller must therefore set each DateTime it sends to a datetime column, because
/// DateTime.MinValue falls below the earliest date that type accepts. Only per_Guid has an asterisk
/// after its type string ("uniqueidentifier*"), which sets it apart from every other property.
/// </summary>
public class V17_PERSONELLER : MIKROBASE
{

/// <param name="per_Guid">//pkey // uniqueidentifier, not null // [Description("uniqueidentifier*")]</param>
	[Description("uniqueidentifier*")]
	public System.Guid per_Guid { get; set; }
/// <param name="per_DBCno">[Description("int")]</param>
	[Description("int")]
	public int per_DBCno { get; set; }
/// <param name="per_SpecRECno">[Description("int")]</param>
	[Description("int")]
	public int per_SpecRECno { get; set; }
/// <param name="per_iptal">[Description("bit")]</param>
	[Description("bit")]
	public bool per_iptal { get; set; }
/// <param name="per_fileid">[Description("int")]</param>
	[Description("int")]
	public int per_fileid { get; set; }
/// <param name="per_hidden">[Description("bit")]</param>
	[Description("bit")]
	public bool per_hidden { get; set; }
/// <param name="per_kilitli">[Description("bit")]</param>
	[Description("bit")]
	public bool per_kilitli { get; set; }
/// <param name="per_degisti">[Description("bit")]</param>
	[Description("bit")]
	public bool per_degisti { get; set; }
/// <param name="per_checksum">[Description("int")]</param>
	[Description("int")]
	public int per_checksum { get; set; }
/// <param name="per_create_user">[Description("int")]</param>
	[Description("int")]
	public int per_create_user { get; set; }
/// <param name="per_create_date">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_create_date { get; set; }
/// <param name="per_lastup_user">[Description("int")]</param>
	[Description("int")]
	public int per_lastup_user { get; set; }
/// <param name="per_lastup_date">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_lastup_date { get; set; }
/// <param name="per_special1">[Description("nvarchar-127")]</param>
	[Description("nvarchar-127")]
	public string per_special1 { get; set; }
/// <param name="per_special2">[Description("nvarchar-127")]</param>
	[Description("nvarchar-127")]
	public string per_special2 { get; set; }
/// <param name="per_special3">[Description("nvarchar-127")]</param>
	[Description("nvarchar-127")]
	public string per_special3 { get; set; }
/// <param name="per_MainProgramNo">[Description("int")]</param>
	[Description("int")]
	public int per_MainProgramNo { get; set; }
/// <param name="per_VersionNo">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_VersionNo { get; set; }
/// <param name="per_MenuNo">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_MenuNo { get; set; }
/// <param name="per_MikroSpecial1">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_MikroSpecial1 { get; set; }
/// <param name="per_MikroSpecial2">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_MikroSpecial2 { get; set; }
/// <param name="per_MikroSpecial3">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_MikroSpecial3 { get; set; }
/// <param name="per_ExternalProgramType">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ExternalProgramType { get; set; }
/// <param name="per_ExternalProgramId">[Description("nvarchar-127")]</param>
	[Description("nvarchar-127")]
	public string per_ExternalProgramId { get; set; }
/// <param name="per_Hash">[Description("int")]</param>
	[Description("int")]
	public int per_Hash { get; set; }
/// <param name="per_kod">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_kod { get; set; }
/// <param name="per_adi">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adi { get; set; }
/// <param name="per_soyadi">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_soyadi { get; set; }
/// <param name="per_orjdildeadisoyadi">[Description("nvarchar-80")]</param>
	[Description("nvarchar-80")]
	public string per_orjdildeadisoyadi { get; set; }
/// <param name="per_sicil_no">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_sicil_no { get; set; }
/// <param name="per_firma_no">[Description("int")]</param>
	[Description("int")]
	public int per_firma_no { get; set; }
/// <param name="per_sube_no">[Description("int")]</param>
	[Description("int")]
	public int per_sube_no { get; set; }
/// <param name="per_caripers_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_caripers_kodu { get; set; }
/// <param name="per_tip">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_tip { get; set; }
/// <param name="per_dept_kod">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_dept_kod { get; set; }
/// <param name="per_is_grup">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_is_grup { get; set; }
/// <param name="per_giris_tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_giris_tar { get; set; }
/// <param name="per_cikis_tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_cikis_tar { get; set; }
/// <param name="per_cikis_neden">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_cikis_neden { get; set; }
/// <param name="per_muh_kod">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_kod { get; set; }
/// <param name="per_kim_tahsil">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_tahsil { get; set; }
/// <param name="per_kim_meslek">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_kim_meslek { get; set; }
/// <param name="per_kim_gorev">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_kim_gorev { get; set; }
/// <param name="per_kim_sakat_derece">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_sakat_derece { get; set; }
/// <param name="per_kim_gocmen">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_gocmen { get; set; }
/// <param name="per_kim_gorev_kod">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_gorev_kod { get; set; }
/// <param name="per_kim_SGK_kod">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_SGK_kod { get; set; }
/// <param name="per_kim_cocuk">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_cocuk { get; set; }
/// <param name="per_kim_okuloncesi">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_okuloncesi { get; set; }
/// <param name="per_kim_ilkokul">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_ilkokul { get; set; }
/// <param name="per_kim_ortaokul">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_ortaokul { get; set; }
/// <param name="per_kim_lise">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_lise { get; set; }
/// <param name="per_kim_yuksek">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kim_yuksek { get; set; }
/// <param name="per_nuf_uyruk">[Description("nvarchar-15")]</param>
	[Description("nvarchar-15")]
	public string per_nuf_uyruk { get; set; }
/// <param name="per_nuf_cinsiyet">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_nuf_cinsiyet { get; set; }
/// <param name="per_nuf_medeni_hal">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_nuf_medeni_hal { get; set; }
/// <param name="per_nuf_din">[Description("nvarchar-15")]</param>
	[Description("nvarchar-15")]
	public string per_nuf_din { get; set; }
/// <param name="per_nuf_dogum_tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_nuf_dogum_tarih { get; set; }
/// <param name="per_nuf_dogum_yer">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_nuf_dogum_yer { get; set; }
/// <param name="per_nuf_kangrup">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_nuf_kangrup { get; set; }
/// <param name="per_nuf_seri_no">[Description("nvarchar-15")]</param>
	[Description("nvarchar-15")]
	public string per_nuf_seri_no { get; set; }
/// <param name="per_nuf_il">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_il { get; set; }
/// <param name="per_nuf_ilce">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_ilce { get; set; }
/// <param name="per_nuf_mahalle">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_mahalle { get; set; }
/// <param name="per_nuf_koy">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_koy { get; set; }
/// <param name="per_nuf_ciltno">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_nuf_ciltno { get; set; }
/// <param name="per_nuf_sayfano">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_nuf_sayfano { get; set; }
/// <param name="per_nuf_kutukno">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_nuf_kutukno { get; set; }
/// <param name="per_nuf_ver_neden">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_ver_neden { get; set; }
/// <param name="per_nuf_ver_yer">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_ver_yer { get; set; }
/// <param name="per_nuf_ver_tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_nuf_ver_tarih { get; set; }
/// <param name="per_nuf_cuz_kayitno">[Description("nvarchar-15")]</param>
	[Description("nvarchar-15")]
	public string per_nuf_cuz_kayitno { get; set; }
/// <param name="per_ucr_tip">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ucr_tip { get; set; }
/// <param name="per_ucret">[Description("float")]</param>
	[Description("float")]
	public decimal per_ucret { get; set; }
/// <param name="per_Brut_net">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_Brut_net { get; set; }
/// <param name="per_ucr_send_durum">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ucr_send_durum { get; set; }
/// <param name="per_ucr_send">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ucr_send { get; set; }
/// <param name="per_ucr_PSSK_sube">[Description("int")]</param>
	[Description("int")]
	public int per_ucr_PSSK_sube { get; set; }
/// <param name="per_ucr_hesapno">[Description("nvarchar-30")]</param>
	[Description("nvarchar-30")]
	public string per_ucr_hesapno { get; set; }
/// <param name="per_ucr_sig_yuzde_gr">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ucr_sig_yuzde_gr { get; set; }
/// <param name="per_ucr_bode_yapilma">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ucr_bode_yapilma { get; set; }
/// <param name="per_ucr_vdaire">[Description("nvarchar-14")]</param>
	[Description("nvarchar-14")]
	public string per_ucr_vdaire { get; set; }
/// <param name="per_ucr_vkarneno">[Description("nvarchar-12")]</param>
	[Description("nvarchar-12")]
	public string per_ucr_vkarneno { get; set; }
/// <param name="per_ucr_vkarne_tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_ucr_vkarne_tarih { get; set; }
/// <param name="per_ucr_konutfon">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_ucr_konutfon { get; set; }
/// <param name="per_ucr_onceod">[Description("int")]</param>
	[Description("int")]
	public int per_ucr_onceod { get; set; }
/// <param name="per_ozelavansorani">[Description("float")]</param>
	[Description("float")]
	public decimal per_ozelavansorani { get; set; }
/// <param name="per_sgk_deger_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_sgk_deger_kodu { get; set; }
/// <param name="per_yard_yol">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_yol { get; set; }
/// <param name="per_yard_yemek">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_yemek { get; set; }
/// <param name="per_yard_yakacak">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_yakacak { get; set; }
/// <param name="per_yard_bayram">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_bayram { get; set; }
/// <param name="per_yard_cocuk">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_cocuk { get; set; }
/// <param name="per_yard_aile">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_aile { get; set; }
/// <param name="per_yard_ozelindirim">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_yard_ozelindirim { get; set; }
/// <param name="per_adr_cadde">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adr_cadde { get; set; }
/// <param name="per_adr_mahalle">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adr_mahalle { get; set; }
/// <param name="per_adr_sokak">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adr_sokak { get; set; }
/// <param name="per_adr_semt">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_adr_semt { get; set; }
/// <param name="per_adr_apartman_no">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_adr_apartman_no { get; set; }
/// <param name="per_adr_daire_no">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_adr_daire_no { get; set; }
/// <param name="per_adr_posta_kod">[Description("nvarchar-8")]</param>
	[Description("nvarchar-8")]
	public string per_adr_posta_kod { get; set; }
/// <param name="per_adr_ilce">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adr_ilce { get; set; }
/// <param name="per_adr_il">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adr_il { get; set; }
/// <param name="per_adr_ulke">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_adr_ulke { get; set; }
/// <param name="per_adr_adres_kodu">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_adr_adres_kodu { get; set; }
/// <param name="per_tel_ulke_kod">[Description("nvarchar-5")]</param>
	[Description("nvarchar-5")]
	public string per_tel_ulke_kod { get; set; }
/// <param name="per_tel_bolge_kod">[Description("nvarchar-5")]</param>
	[Description("nvarchar-5")]
	public string per_tel_bolge_kod { get; set; }
/// <param name="per_tel_no1">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_tel_no1 { get; set; }
/// <param name="per_tel_no2">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_tel_no2 { get; set; }
/// <param name="per_tel_faxno">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_tel_faxno { get; set; }
/// <param name="per_tel_cepno">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_tel_cepno { get; set; }
/// <param name="per_doviz_cinsi">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_doviz_cinsi { get; set; }
/// <param name="per_muh_grpkod">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_muh_grpkod { get; set; }
/// <param name="per_muh_ozelc1">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc1 { get; set; }
/// <param name="per_muh_ozelc2">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc2 { get; set; }
/// <param name="per_muh_ozelc3">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc3 { get; set; }
/// <param name="per_muh_ozelc4">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc4 { get; set; }
/// <param name="per_muh_ozelc5">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc5 { get; set; }
/// <param name="per_muh_ozelc6">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc6 { get; set; }
/// <param name="per_muh_ozelc7">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc7 { get; set; }
/// <param name="per_muh_ozelc8">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc8 { get; set; }
/// <param name="per_muh_ozelc9">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc9 { get; set; }
/// <param name="per_muh_ozelc10">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc10 { get; set; }
/// <param name="per_muh_ozelc11">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc11 { get; set; }
/// <param name="per_muh_ozelc12">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc12 { get; set; }
/// <param name="per_muh_ozelc13">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc13 { get; set; }
/// <param name="per_muh_ozelc14">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc14 { get; set; }
/// <param name="per_muh_ozelc15">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc15 { get; set; }
/// <param name="per_muh_ozelc16">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc16 { get; set; }
/// <param name="per_muh_ozelc17">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc17 { get; set; }
/// <param name="per_muh_ozelc18">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc18 { get; set; }
/// <param name="per_muh_ozelc19">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc19 { get; set; }
/// <param name="per_muh_ozelc20">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc20 { get; set; }
/// <param name="per_muh_ozelc21">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc21 { get; set; }
/// <param name="per_muh_ozelc22">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc22 { get; set; }
/// <param name="per_muh_ozelc23">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc23 { get; set; }
/// <param name="per_muh_ozelc24">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_muh_ozelc24 { get; set; }
/// <param name="per_old_ucret">[Description("float")]</param>
	[Description("float")]
	public decimal per_old_ucret { get; set; }
/// <param name="per_old_tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_old_tarih { get; set; }
/// <param name="per_maas_ikramiye">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_maas_ikramiye { get; set; }
/// <param name="per_ozel_not">[Description("nvarchar-12")]</param>
	[Description("nvarchar-12")]
	public string per_ozel_not { get; set; }
/// <param name="per_VkfKesOd_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_VkfKesOd_fl { get; set; }
/// <param name="per_Kidem_Tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_Kidem_Tarih { get; set; }
/// <param name="per_iszlksig">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_iszlksig { get; set; }
/// <param name="per_Calismatipi">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_Calismatipi { get; set; }
/// <param name="per_dil1">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil1 { get; set; }
/// <param name="per_dil2">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil2 { get; set; }
/// <param name="per_dil3">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil3 { get; set; }
/// <param name="per_dil4">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil4 { get; set; }
/// <param name="per_dil5">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil5 { get; set; }
/// <param name="per_dil6">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil6 { get; set; }
/// <param name="per_dil7">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil7 { get; set; }
/// <param name="per_dil8">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil8 { get; set; }
/// <param name="per_dil9">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil9 { get; set; }
/// <param name="per_dil10">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil10 { get; set; }
/// <param name="per_dil11">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil11 { get; set; }
/// <param name="per_dil12">[Description("bit")]</param>
	[Description("bit")]
	public bool per_dil12 { get; set; }
/// <param name="per_mevsim">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_mevsim { get; set; }
/// <param name="per_kapsam">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_kapsam { get; set; }
/// <param name="per_asgari_ucretli">[Description("bit")]</param>
	[Description("bit")]
	public bool per_asgari_ucretli { get; set; }
/// <param name="Per_PerCariCins1">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins1 { get; set; }
/// <param name="Per_PerCariCins2">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins2 { get; set; }
/// <param name="Per_PerCariCins3">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins3 { get; set; }
/// <param name="Per_PerCariCins4">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins4 { get; set; }
/// <param name="Per_PerCariCins5">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins5 { get; set; }
/// <param name="Per_PerCariCins6">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins6 { get; set; }
/// <param name="Per_PerCariCins7">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins7 { get; set; }
/// <param name="Per_PerCariCins8">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins8 { get; set; }
/// <param name="Per_PerCariCins9">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins9 { get; set; }
/// <param name="Per_PerCariCins10">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins10 { get; set; }
/// <param name="Per_PerCariCins11">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins11 { get; set; }
/// <param name="Per_PerCariCins12">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins12 { get; set; }
/// <param name="Per_PerCariCins13">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins13 { get; set; }
/// <param name="Per_PerCariCins14">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins14 { get; set; }
/// <param name="Per_PerCariCins15">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins15 { get; set; }
/// <param name="Per_PerCariCins16">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins16 { get; set; }
/// <param name="Per_PerCariCins17">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins17 { get; set; }
/// <param name="Per_PerCariCins18">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins18 { get; set; }
/// <param name="Per_PerCariCins19">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins19 { get; set; }
/// <param name="Per_PerCariCins20">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins20 { get; set; }
/// <param name="Per_PerCariCins21">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins21 { get; set; }
/// <param name="Per_PerCariCins22">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins22 { get; set; }
/// <param name="Per_PerCariCins23">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins23 { get; set; }
/// <param name="Per_PerCariCins24">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins24 { get; set; }
/// <param name="Per_PerCariCins_grupno1">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno1 { get; set; }
/// <param name="Per_PerCariCins_grupno2">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno2 { get; set; }
/// <param name="Per_PerCariCins_grupno3">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno3 { get; set; }
/// <param name="Per_PerCariCins_grupno4">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno4 { get; set; }
/// <param name="Per_PerCariCins_grupno5">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno5 { get; set; }
/// <param name="Per_PerCariCins_grupno6">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno6 { get; set; }
/// <param name="Per_PerCariCins_grupno7">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno7 { get; set; }
/// <param name="Per_PerCariCins_grupno8">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno8 { get; set; }
/// <param name="Per_PerCariCins_grupno9">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno9 { get; set; }
/// <param name="Per_PerCariCins_grupno10">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno10 { get; set; }
/// <param name="Per_PerCariCins_grupno11">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno11 { get; set; }
/// <param name="Per_PerCariCins_grupno12">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno12 { get; set; }
/// <param name="Per_PerCariCins_grupno13">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno13 { get; set; }
/// <param name="Per_PerCariCins_grupno14">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno14 { get; set; }
/// <param name="Per_PerCariCins_grupno15">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno15 { get; set; }
/// <param name="Per_PerCariCins_grupno16">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno16 { get; set; }
/// <param name="Per_PerCariCins_grupno17">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno17 { get; set; }
/// <param name="Per_PerCariCins_grupno18">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno18 { get; set; }
/// <param name="Per_PerCariCins_grupno19">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno19 { get; set; }
/// <param name="Per_PerCariCins_grupno20">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno20 { get; set; }
/// <param name="Per_PerCariCins_grupno21">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno21 { get; set; }
/// <param name="Per_PerCariCins_grupno22">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno22 { get; set; }
/// <param name="Per_PerCariCins_grupno23">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno23 { get; set; }
/// <param name="Per_PerCariCins_grupno24">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte Per_PerCariCins_grupno24 { get; set; }
/// <param name="Per_TcKimlikNo">[Description("nvarchar-11")]</param>
	[Description("nvarchar-11")]
	public string Per_TcKimlikNo { get; set; }
/// <param name="Per_PersMailAddress">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string Per_PersMailAddress { get; set; }
/// <param name="Per_Aylik_calisma_saati">[Description("float")]</param>
	[Description("float")]
	public decimal Per_Aylik_calisma_saati { get; set; }
/// <param name="Per_Muh_Grup_Kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string Per_Muh_Grup_Kodu { get; set; }
/// <param name="per_bolge_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_bolge_kodu { get; set; }
/// <param name="per_okul_ad">[Description("nvarchar-40")]</param>
	[Description("nvarchar-40")]
	public string per_okul_ad { get; set; }
/// <param name="per_IdariAmirKodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_IdariAmirKodu { get; set; }
/// <param name="per_TeknikAmirKodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_TeknikAmirKodu { get; set; }
/// <param name="per_CikisSebebiSecimli">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_CikisSebebiSecimli { get; set; }
/// <param name="per_ilksoyad">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_ilksoyad { get; set; }
/// <param name="per_tabiioldugukanun">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_tabiioldugukanun { get; set; }
/// <param name="per_tabiioldugukanun_diger">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_tabiioldugukanun_diger { get; set; }
/// <param name="per_semada_gosterme_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_semada_gosterme_fl { get; set; }
/// <param name="per_Ehl_Bel_No">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_Ehl_Bel_No { get; set; }
/// <param name="per_Ehl_Bel_Tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_Ehl_Bel_Tar { get; set; }
/// <param name="per_Ehl_Sinif">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_Ehl_Sinif { get; set; }
/// <param name="per_Ehl_Ver_Tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_Ehl_Ver_Tar { get; set; }
/// <param name="per_Ehl_Ver_Il">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_Ehl_Ver_Il { get; set; }
/// <param name="per_Ehl_Ver_Ilce">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_Ehl_Ver_Ilce { get; set; }
/// <param name="per_Ehl_Kart_No">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_Ehl_Kart_No { get; set; }
/// <param name="per_Pasaprot_No">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_Pasaprot_No { get; set; }
/// <param name="per_Pas_Alindigi_Tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_Pas_Alindigi_Tar { get; set; }
/// <param name="per_Pas_Gec_Tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_Pas_Gec_Tar { get; set; }
/// <param name="per_nuf_asker_cuzdan">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_nuf_asker_cuzdan { get; set; }
/// <param name="per_nuf_asker_bastarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_nuf_asker_bastarih { get; set; }
/// <param name="per_nuf_asker_bittarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_nuf_asker_bittarih { get; set; }
/// <param name="per_nuf_asker_durum">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_nuf_asker_durum { get; set; }
/// <param name="per_Isy_KimlikNo">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_Isy_KimlikNo { get; set; }
/// <param name="per_calismaizni_no">[Description("nvarchar-20")]</param>
	[Description("nvarchar-20")]
	public string per_calismaizni_no { get; set; }
/// <param name="per_calismaizni_alindigi_tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_calismaizni_alindigi_tar { get; set; }
/// <param name="per_calismaizni_gec_tar">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_calismaizni_gec_tar { get; set; }
/// <param name="per_boyu">[Description("float")]</param>
	[Description("float")]
	public decimal per_boyu { get; set; }
/// <param name="per_kilo">[Description("float")]</param>
	[Description("float")]
	public decimal per_kilo { get; set; }
/// <param name="per_gomlek_bed">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_gomlek_bed { get; set; }
/// <param name="per_pant_bed">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_pant_bed { get; set; }
/// <param name="per_etek_bed">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_etek_bed { get; set; }
/// <param name="per_ayak_no">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_ayak_no { get; set; }
/// <param name="per_sapka_bed">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_sapka_bed { get; set; }
/// <param name="per_onluk_bed">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_onluk_bed { get; set; }
/// <param name="per_diger_bed1">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_diger_bed1 { get; set; }
/// <param name="per_diger_bed2">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_diger_bed2 { get; set; }
/// <param name="per_diger_bed3">[Description("nvarchar-10")]</param>
	[Description("nvarchar-10")]
	public string per_diger_bed3 { get; set; }
/// <param name="per_UserNo">[Description("int")]</param>
	[Description("int")]
	public int per_UserNo { get; set; }
/// <param name="per_uye_dernek">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_uye_dernek { get; set; }
/// <param name="per_uye_dernek_sicil_no">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_uye_dernek_sicil_no { get; set; }
/// <param name="per_sinyority_uygulamasi_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_sinyority_uygulamasi_fl { get; set; }
/// <param name="per_izinparasi_uygulamasi_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_izinparasi_uygulamasi_fl { get; set; }
/// <param name="per_YemekKarti_ID">[Description("nvarchar-30")]</param>
	[Description("nvarchar-30")]
	public string per_YemekKarti_ID { get; set; }
/// <param name="per_srmmrkbaglanti_tip">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_srmmrkbaglanti_tip { get; set; }
/// <param name="per_srmmrkdaganah_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_srmmrkdaganah_kodu { get; set; }
/// <param name="per_maas_banka">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_maas_banka { get; set; }
/// <param name="per_calisma_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_calisma_kodu { get; set; }
/// <param name="per_meslek_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_meslek_kodu { get; set; }
/// <param name="per_servis_guzergahi">[Description("nvarchar-60")]</param>
	[Description("nvarchar-60")]
	public string per_servis_guzergahi { get; set; }
/// <param name="per_vize_no">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_vize_no { get; set; }
/// <param name="per_vize_alindigi_tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_vize_alindigi_tarih { get; set; }
/// <param name="per_vize_tarihi">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_vize_tarihi { get; set; }
/// <param name="per_sskbelge_turu">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_sskbelge_turu { get; set; }
/// <param name="per_sskbelge_turu_diger">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_sskbelge_turu_diger { get; set; }
/// <param name="per_agine_tabii">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_agine_tabii { get; set; }
/// <param name="per_ozur_5763_kont_dahili_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_ozur_5763_kont_dahili_fl { get; set; }
/// <param name="per_yabanci_ulke">[Description("nvarchar-30")]</param>
	[Description("nvarchar-30")]
	public string per_yabanci_ulke { get; set; }
/// <param name="per_sigortalilik_turu">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_sigortalilik_turu { get; set; }
/// <param name="per_eski_sicil_no">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_eski_sicil_no { get; set; }
/// <param name="per_tabiioldugukanun2">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_tabiioldugukanun2 { get; set; }
/// <param name="per_tabiioldugukanun2_diger">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_tabiioldugukanun2_diger { get; set; }
/// <param name="per_maaskiminhesabina">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_maaskiminhesabina { get; set; }
/// <param name="per_maassistemikodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_maassistemikodu { get; set; }
/// <param name="per_is_grup_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_is_grup_kodu { get; set; }
/// <param name="per_unvan_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_unvan_kodu { get; set; }
/// <param name="per_raporlama_yapacagi_per_kod">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_raporlama_yapacagi_per_kod { get; set; }
/// <param name="per_okul_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_okul_kodu { get; set; }
/// <param name="per_okul_bolum_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_okul_bolum_kodu { get; set; }
/// <param name="per_bolum_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_bolum_kodu { get; set; }
/// <param name="per_alt_dept_kod">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_alt_dept_kod { get; set; }
/// <param name="per_kanun_gecerlilik_tarihi">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_kanun_gecerlilik_tarihi { get; set; }
/// <param name="per_kanun_gecerlilik_tarihi_diger">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_kanun_gecerlilik_tarihi_diger { get; set; }
/// <param name="per_tabiioldugukanun3">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_tabiioldugukanun3 { get; set; }
/// <param name="per_mezuniyetyili">[Description("int")]</param>
	[Description("int")]
	public int per_mezuniyetyili { get; set; }
/// <param name="per_proje_kodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_proje_kodu { get; set; }
/// <param name="per_hazine_destegine_tabi_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_hazine_destegine_tabi_fl { get; set; }
/// <param name="per_KEP_adresi">[Description("nvarchar-80")]</param>
	[Description("nvarchar-80")]
	public string per_KEP_adresi { get; set; }
/// <param name="per_sigara_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_sigara_fl { get; set; }
/// <param name="per_otobes_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_otobes_fl { get; set; }
/// <param name="per_otobes_sigorta">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_otobes_sigorta { get; set; }
/// <param name="per_otobes_orani">[Description("float")]</param>
	[Description("float")]
	public decimal per_otobes_orani { get; set; }
/// <param name="per_otobes_hesap_no">[Description("nvarchar-30")]</param>
	[Description("nvarchar-30")]
	public string per_otobes_hesap_no { get; set; }
/// <param name="per_otobes_grup_sozlesme_no">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_otobes_grup_sozlesme_no { get; set; }
/// <param name="per_otobes_fon_tercihi">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_otobes_fon_tercihi { get; set; }
/// <param name="per_otobes_giris">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_otobes_giris { get; set; }
/// <param name="per_otobes_ayrilis">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_otobes_ayrilis { get; set; }
/// <param name="per_sosyal_linkedin">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_linkedin { get; set; }
/// <param name="per_sosyal_webadresi">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_webadresi { get; set; }
/// <param name="per_sosyal_youtube">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_youtube { get; set; }
/// <param name="per_sosyal_twitter">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_twitter { get; set; }
/// <param name="per_sosyal_facebook">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_facebook { get; set; }
/// <param name="per_sosyal_google">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_google { get; set; }
/// <param name="per_sosyal_pinterest">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_pinterest { get; set; }
/// <param name="per_sosyal_instagram">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_instagram { get; set; }
/// <param name="per_sosyal_snapchat">[Description("nvarchar-50")]</param>
	[Description("nvarchar-50")]
	public string per_sosyal_snapchat { get; set; }
/// <param name="per_vergiden_muhaf_odenek1">[Description("float")]</param>
	[Description("float")]
	public decimal per_vergiden_muhaf_odenek1 { get; set; }
/// <param name="per_vergiden_muhaf_odenek2">[Description("float")]</param>
	[Description("float")]
	public decimal per_vergiden_muhaf_odenek2 { get; set; }
/// <param name="per_sabit_gelirversi_orani">[Description("float")]</param>
	[Description("float")]
	public decimal per_sabit_gelirversi_orani { get; set; }
/// <param name="per_spor_dali">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_spor_dali { get; set; }
/// <param name="per_kisacalisma_fl">[Description("bit")]</param>
	[Description("bit")]
	public bool per_kisacalisma_fl { get; set; }
/// <param name="per_kisacalisma_baslangic">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_kisacalisma_baslangic { get; set; }
/// <param name="per_kisacalisma_bitis">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_kisacalisma_bitis { get; set; }
/// <param name="per_kisacalisma_haftaliksaat">[Description("float")]</param>
	[Description("float")]
	public decimal per_kisacalisma_haftaliksaat { get; set; }
/// <param name="per_7252_ortalama_gun">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_7252_ortalama_gun { get; set; }
/// <param name="per_engellilik_orani">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_engellilik_orani { get; set; }
/// <param name="per_cikis_nakil_ssk_sube">[Description("int")]</param>
	[Description("int")]
	public int per_cikis_nakil_ssk_sube { get; set; }
/// <param name="per_4691_calisma_tipi">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_4691_calisma_tipi { get; set; }
/// <param name="per_teknokentproje">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_teknokentproje { get; set; }
/// <param name="per_asgucrverind_yapilmasin_fl">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_asgucrverind_yapilmasin_fl { get; set; }
/// <param name="per_asgucrverind_tarihi">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_asgucrverind_tarihi { get; set; }
/// <param name="per_calisma_gunu">[Description("int")]</param>
	[Description("int")]
	public int per_calisma_gunu { get; set; }
/// <param name="per_digerkanunaktif">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_digerkanunaktif { get; set; }
/// <param name="per_izin_Kidem_Tarih">[Description("datetime")]</param>
	[Description("datetime")]
	public System.DateTime per_izin_Kidem_Tarih { get; set; }
/// <param name="per_tugs_gemisicilno">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_tugs_gemisicilno { get; set; }
/// <param name="per_madenkodu">[Description("nvarchar-25")]</param>
	[Description("nvarchar-25")]
	public string per_madenkodu { get; set; }
/// <param name="per_varsayilan_eksikgun_nedeni">[Description("tinyint")]</param>
	[Description("tinyint")]
	public byte per_varsayilan_eksikgun_nedeni { get; set; }
}
}
}
