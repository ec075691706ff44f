using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's account movements table (CARI_HESAP_HAREKETLERI) as the modules write it whatever the ERP version: the columns of the V17 layout and the record numbers of the older versions. Reading, inserting and updating go through MIKROBASE, which takes the table name from
    /// the class name and the column list from the live table, so columns a version lacks are left out.
    /// </summary>
    public class CARI_HESAP_HAREKETLERI : MIKROBASE
    {
        public CARI_HESAP_HAREKETLERI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid cha_Guid { get; set; }
        [Description("int")]
        public int cha_DBCno { get; set; }
        [Description("int")]
        public int cha_SpecRecNo { get; set; }
        [Description("bit")]
        public bool cha_iptal { get; set; }
        [Description("int")]
        public int cha_fileid { get; set; }
        [Description("bit")]
        public bool cha_hidden { get; set; }
        [Description("bit")]
        public bool cha_kilitli { get; set; }
        [Description("bit")]
        public bool cha_degisti { get; set; }
        [Description("int")]
        public int cha_CheckSum { get; set; }
        [Description("int")]
        public int cha_create_user { get; set; }
        [Description("datetime")]
        public DateTime cha_create_date { get; set; }
        [Description("int")]
        public int cha_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime cha_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string cha_special1 { get; set; }
        [Description("nvarchar-127")]
        public string cha_special2 { get; set; }
        [Description("nvarchar-127")]
        public string cha_special3 { get; set; }
        [Description("int")]
        public int cha_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string cha_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string cha_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string cha_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string cha_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string cha_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte cha_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string cha_ExternalProgramId { get; set; }
        [Description("int")]
        public int cha_Hash { get; set; }
        [Description("int")]
        public int cha_firmano { get; set; }
        [Description("int")]
        public int cha_subeno { get; set; }
        [Description("tinyint")]
        public byte cha_evrak_tip { get; set; }
        [Description("nvarchar-20")]
        public string cha_evrakno_seri { get; set; }
        [Description("int")]
        public int cha_evrakno_sira { get; set; }
        [Description("int")]
        public int cha_satir_no { get; set; }
        [Description("datetime")]
        public DateTime cha_tarihi { get; set; }
        [Description("tinyint")]
        public byte cha_tip { get; set; }
        [Description("tinyint")]
        public byte cha_cinsi { get; set; }
        [Description("tinyint")]
        public byte cha_normal_Iade { get; set; }
        [Description("tinyint")]
        public byte cha_tpoz { get; set; }
        [Description("tinyint")]
        public byte cha_ticaret_turu { get; set; }
        [Description("nvarchar-50")]
        public string cha_belge_no { get; set; }
        [Description("datetime")]
        public DateTime cha_belge_tarih { get; set; }
        [Description("nvarchar-127")]
        public string cha_aciklama { get; set; }
        [Description("nvarchar-25")]
        public string cha_satici_kodu { get; set; }
        [Description("nvarchar-25")]
        public string cha_EXIMkodu { get; set; }
        [Description("nvarchar-25")]
        public string cha_projekodu { get; set; }
        [Description("nvarchar-25")]
        public string cha_yat_tes_kodu { get; set; }
        [Description("tinyint")]
        public byte cha_cari_cins { get; set; }
        [Description("nvarchar-25")]
        public string cha_kod { get; set; }
        [Description("nvarchar-25")]
        public string cha_ciro_cari_kodu { get; set; }
        [Description("tinyint")]
        public byte cha_d_cins { get; set; }
        [Description("float")]
        public decimal cha_d_kur { get; set; }
        [Description("float")]
        public decimal cha_altd_kur { get; set; }
        [Description("tinyint")]
        public byte cha_grupno { get; set; }
        [Description("nvarchar-25")]
        public string cha_srmrkkodu { get; set; }
        [Description("tinyint")]
        public byte cha_kasa_hizmet { get; set; }
        [Description("nvarchar-25")]
        public string cha_kasa_hizkod { get; set; }
        [Description("tinyint")]
        public byte cha_karsidcinsi { get; set; }
        [Description("float")]
        public decimal cha_karsid_kur { get; set; }
        [Description("tinyint")]
        public byte cha_karsidgrupno { get; set; }
        [Description("nvarchar-25")]
        public string cha_karsisrmrkkodu { get; set; }
        [Description("float")]
        public decimal cha_miktari { get; set; }
        [Description("float")]
        public decimal cha_birimfiyat { get; set; }
        [Description("float")]
        public decimal cha_meblag { get; set; }
        [Description("float")]
        public decimal cha_aratoplam { get; set; }
        [Description("int")]
        public int cha_vade { get; set; }
        [Description("float")]
        public decimal cha_Vade_Farki_Yuz { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto1 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto2 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto3 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto4 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto5 { get; set; }
        [Description("float")]
        public decimal cha_ft_iskonto6 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf1 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf2 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf3 { get; set; }
        [Description("float")]
        public decimal cha_ft_masraf4 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas1 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas2 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas3 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas4 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas5 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas6 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas7 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas8 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas9 { get; set; }
        [Description("tinyint")]
        public byte cha_isk_mas10 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas1 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas2 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas3 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas4 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas5 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas6 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas7 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas8 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas9 { get; set; }
        [Description("bit")]
        public bool cha_sat_iskmas10 { get; set; }
        [Description("float")]
        public decimal cha_yuvarlama { get; set; }
        [Description("tinyint")]
        public byte cha_StFonPntr { get; set; }
        [Description("float")]
        public decimal cha_stopaj { get; set; }
        [Description("float")]
        public decimal cha_savsandesfonu { get; set; }
        [Description("float")]
        public decimal cha_avansmak_damgapul { get; set; }
        [Description("tinyint")]
        public byte cha_vergipntr { get; set; }
        [Description("bit")]
        public bool cha_vergisiz_fl { get; set; }
        [Description("float")]
        public decimal cha_otvtutari { get; set; }
        [Description("bit")]
        public bool cha_otvvergisiz_fl { get; set; }
        [Description("tinyint")]
        public byte cha_oiv_pntr { get; set; }
        [Description("float")]
        public decimal cha_oivtutari { get; set; }
        [Description("float")]
        public decimal cha_oiv_vergi { get; set; }
        [Description("bit")]
        public bool cha_oivergisiz_fl { get; set; }
        [Description("datetime")]
        public DateTime cha_fis_tarih { get; set; }
        [Description("int")]
        public int cha_fis_sirano { get; set; }
        [Description("nvarchar-25")]
        public string cha_trefno { get; set; }
        [Description("tinyint")]
        public byte cha_sntck_poz { get; set; }
        [Description("datetime")]
        public DateTime cha_reftarihi { get; set; }
        [Description("tinyint")]
        public byte cha_istisnakodu { get; set; }
        [Description("tinyint")]
        public byte cha_pos_hareketi { get; set; }
        [Description("tinyint")]
        public byte cha_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
        [Description("tinyint")]
        public byte cha_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
        [Description("tinyint")]
        public byte cha_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
        [Description("uniqueidentifier")]
        public Guid cha_sip_uid { get; set; }
        [Description("uniqueidentifier")]
        public Guid cha_kirahar_uid { get; set; }
        [Description("datetime")]
        public DateTime cha_vardiya_tarihi { get; set; }
        [Description("tinyint")]
        public byte cha_vardiya_no { get; set; }
        [Description("tinyint")]
        public byte cha_vardiya_evrak_ti { get; set; }
        [Description("tinyint")]
        public byte cha_ebelge_turu { get; set; }
        [Description("float")]
        public decimal cha_tevkifat_toplam { get; set; }
        [Description("tinyint")]
        public byte cha_e_islem_turu { get; set; }
        [Description("tinyint")]
        public byte cha_fatura_belge_turu { get; set; }
        [Description("nvarchar-50")]
        public string cha_diger_belge_adi { get; set; }
        [Description("nvarchar-40")]
        public string cha_uuid { get; set; }
        [Description("int")]
        public int cha_adres_no { get; set; }
        [Description("float")]
        public decimal cha_vergifon_toplam { get; set; }
        [Description("datetime")]
        public DateTime cha_ilk_belge_tarihi { get; set; }
        [Description("float")]
        public decimal cha_ilk_belge_doviz_kuru { get; set; }
        [Description("nvarchar-25")]
        public string cha_HareketGrupKodu1 { get; set; }
        [Description("nvarchar-25")]
        public string cha_HareketGrupKodu2 { get; set; }
        [Description("nvarchar-25")]
        public string cha_HareketGrupKodu3 { get; set; }
        [Description("nvarchar-20")]
        public string cha_ebelgeno_seri { get; set; }
        [Description("int")]
        public int cha_ebelgeno_sira { get; set; }
        [Description("nvarchar-50")]
        public string cha_hubid { get; set; }
        [Description("nvarchar-50")]
        public string cha_hubglbid { get; set; }
        [Description("tinyint")]
        public byte cha_bsba_e_belge_mi { get; set; }
        [Description("nvarchar-25")]
        public string cha_eticaret_kanal_kodu { get; set; }
        [Description("int")]
        public int cha_hizli_satis_kasa_no { get; set; }
        [Description("tinyint")]
        public byte cha_ebelge_Islemturu { get; set; }
        [Description("bit")]
        public bool cha_tevkifat_sifirlandi_fl { get; set; }
        [Description("float")]
        public decimal cha_vergi1 { get; set; }
        [Description("float")]
        public decimal cha_vergi2 { get; set; }
        [Description("float")]
        public decimal cha_vergi3 { get; set; }
        [Description("float")]
        public decimal cha_vergi4 { get; set; }
        [Description("float")]
        public decimal cha_vergi5 { get; set; }
        [Description("float")]
        public decimal cha_vergi6 { get; set; }
        [Description("float")]
        public decimal cha_vergi7 { get; set; }
        [Description("float")]
        public decimal cha_vergi8 { get; set; }
        [Description("float")]
        public decimal cha_vergi9 { get; set; }
        [Description("float")]
        public decimal cha_vergi10 { get; set; }
        [Description("float")]
        public decimal cha_vergi11 { get; set; }
        [Description("float")]
        public decimal cha_vergi12 { get; set; }
        [Description("float")]
        public decimal cha_vergi13 { get; set; }
        [Description("float")]
        public decimal cha_vergi14 { get; set; }
        [Description("float")]
        public decimal cha_vergi15 { get; set; }
        [Description("float")]
        public decimal cha_vergi16 { get; set; }
        [Description("float")]
        public decimal cha_vergi17 { get; set; }
        [Description("float")]
        public decimal cha_vergi18 { get; set; }
        [Description("float")]
        public decimal cha_vergi19 { get; set; }
        [Description("float")]
        public decimal cha_vergi20 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv1 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv2 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv3 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv4 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv5 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv6 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv7 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv8 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv9 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv10 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv11 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv12 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv13 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv14 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv15 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv16 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv17 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv18 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv19 { get; set; }
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv20 { get; set; }
        [Description("tinyint")]
        public byte cha_efatura_belge_tipi { get; set; }
        [Description("int")]
        public int cha_RECno { get; set; }
        [Description("int")]
        public int cha_RECid_DBCno { get; set; }
        [Description("int")]
        public int cha_RECid_RECno { get; set; }
        [Description("nvarchar-25")]
        public string cha_disyazilimid { get; set; }
    }
}
