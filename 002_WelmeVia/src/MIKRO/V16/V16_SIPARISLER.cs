/*
 * Holds one record of sip_-prefixed columns as a flat property bag derived from MIKROBASE, with
 * each property's Description giving the column type as text such as "int", "nvarchar-25" or
 * "float". Types pair the same way throughout: bit to bool, tinyint to byte, int to int, datetime
 * to DateTime, uniqueidentifier to Guid, float to decimal and nvarchar to string. There is no
 * behaviour beyond the parameterless constructor, so no property reads or recomputes another.
 * Changing one value leaves every related value exactly as it was last set.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V16;

public class V16_SIPARISLER : MIKROBASE
{
    public V16_SIPARISLER() : base() { }

    /// <summary>
    /// Only this Guid is described as "uniqueidentifier*". The other Guid properties below, such as
    /// sip_prosip_uid and sip_stal_uid, use the plain text, and all of them start as Guid.Empty.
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
    /// Create and last-update dates are non-nullable, so a fresh instance reports DateTime.MinValue
    /// for both until they are assigned.
    /// </summary>
    [Description("datetime")]
    public DateTime sip_create_date { get; set; }
    [Description("int")]
    public int sip_lastup_user { get; set; }
    [Description("datetime")]
    public DateTime sip_lastup_date { get; set; }
    [Description("nvarchar-4")]
    public string sip_special1 { get; set; }
    [Description("nvarchar-4")]
    public string sip_special2 { get; set; }
    [Description("nvarchar-4")]
    public string sip_special3 { get; set; }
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
    /// <summary>
    /// sip_evrakno_seri is a string and sip_evrakno_sira an int, so the two are set separately. An
    /// unset seri stays null, not an empty string, and an unset sira is 0.
    /// </summary>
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
    /// sip_tutar is not derived from sip_b_fiyat and sip_miktar here. For example, with sip_b_fiyat
    /// at 10 and sip_tutar set to 20, changing sip_miktar from 2 to 3 leaves sip_tutar at 20 until
    /// a caller assigns it.
    /// </summary>
    [Description("float")]
    public decimal sip_b_fiyat { get; set; }
    [Description("float")]
    public decimal sip_miktar { get; set; }
    /// <summary>
    /// byte covers 0 to 255, matching tinyint exactly, so any stored value of these columns fits
    /// without overflow.
    /// </summary>
    [Description("tinyint")]
    public byte sip_birim_pntr { get; set; }
    [Description("float")]
    public decimal sip_teslim_miktar { get; set; }
    [Description("float")]
    public decimal sip_tutar { get; set; }
    /// <summary>
    /// These six decimal sip_iskonto_N properties differ only by the underscore from the byte
    /// sip_iskonto1 to sip_iskonto6 further down. There are also bool sip_isk1 to sip_isk6, and
    /// nothing ties any of the three sets together.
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
    /// In the same way, sip_masraf_1 to sip_masraf_4 are decimals, while sip_masraf1 to sip_masraf4
    /// are bytes and sip_mas1 to sip_mas4 are bools. No property keeps them in step.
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
    /// <summary>
    /// sip_vergi is set independently of sip_vergi_pntr and sip_vergisiz_fl, and no getter applies
    /// one to the other.
    /// </summary>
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
    /// <summary>
    /// sip_doviz_kuru and sip_alt_doviz_kuru are plain decimals that default to 0. A caller
    /// dividing by either before it is set gets a DivideByZeroException.
    /// </summary>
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
    /// <summary>
    /// Guid cannot be null, so an unset link here or in the later uid properties can only show as
    /// Guid.Empty.
    /// </summary>
    [Description("uniqueidentifier")]
    public Guid sip_prosip_uid { get; set; }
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
    /// <summary>
    /// This float column is held as a decimal. Once loaded, the value is kept in decimal digits
    /// rather than as a binary fraction, and a float outside about ±7.9e28 cannot be converted.
    /// </summary>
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
    /// Although its name ends in _Fl like the bool flags, this one is described as tinyint and
    /// typed byte. It can therefore hold any value from 0 to 255, not just true or false.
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
    /// <summary>
    /// Like every DateTime here, this property has no null state, and an unset value reads as
    /// DateTime.MinValue.
    /// </summary>
    [Description("datetime")]
    public DateTime sip_gecerlilik_tarihi { get; set; }
    [Description("tinyint")]
    public byte sip_onodeme_evrak_tip { get; set; }
    [Description("nvarchar-20")]
    public string sip_onodeme_evrak_seri { get; set; }
    [Description("int")]
    public int sip_onodeme_evrak_sira { get; set; }
    /// <summary>
    /// sip_rezervasyon_miktari and sip_rezerveden_teslim_edilen are separate decimals that nothing
    /// here relates. Each is read and written on its own.
    /// </summary>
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
    /// The five sip_OlcuN values and sip_FormulMiktar are independent stored numbers, and no
    /// formula is evaluated in this class.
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
    /// <summary>
    /// Like all bit columns here, this flag is false on a new instance.
    /// </summary>
    [Description("bit")]
    public bool sip_tevkifat_sifirlandi_fl { get; set; }
}
