using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    public class V17_CARI_HESAP_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new record holds CLR defaults. Strings are null, and numeric and byte
        /// fields are 0. cha_Guid, cha_sip_uid and cha_kirahar_uid are Guid.Empty. Every DateTime
        /// field is DateTime.MinValue, and that includes cha_tarihi, cha_belge_tarih,
        /// cha_fis_tarih, cha_reftarihi, cha_vardiya_tarihi, cha_ilk_belge_tarihi and the create
        /// and lastup dates. DateTime.MinValue lies below the lower bound of a SQL datetime column,
        /// so any date left unset must be given a value before the record is written. None of these
        /// value-type properties is nullable. A database NULL therefore cannot be told apart from
        /// zero, false, Guid.Empty or DateTime.MinValue once a row is loaded into this record.
        /// </summary>
        public V17_CARI_HESAP_HAREKETLERI()
        {

        }
        /// <summary>
        /// SQL Field Name-> cha_Guid
        /// </summary>        
        [Description("uniqueidentifier*")]
        public Guid cha_Guid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_DBCno
        /// </summary>        
        [Description("int")]
        public int cha_DBCno { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_SpecRecNo
        /// </summary>        
        [Description("int")]
        public int cha_SpecRecNo { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_iptal
        /// </summary>        
        [Description("bit")]
        public bool cha_iptal { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_fileid
        /// </summary>        
        [Description("int")]
        public int cha_fileid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_hidden
        /// </summary>        
        [Description("bit")]
        public bool cha_hidden { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_kilitli
        /// </summary>        
        [Description("bit")]
        public bool cha_kilitli { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_degisti
        /// </summary>        
        [Description("bit")]
        public bool cha_degisti { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_CheckSum
        /// </summary>        
        [Description("int")]
        public int cha_CheckSum { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_create_user
        /// </summary>        
        [Description("int")]
        public int cha_create_user { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_create_date
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_create_date { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_lastup_user
        /// </summary>        
        [Description("int")]
        public int cha_lastup_user { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_lastup_date
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_lastup_date { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_special1
        /// </summary>        
        [Description("nvarchar-127")]
        public string cha_special1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_special2
        /// </summary>        
        [Description("nvarchar-127")]
        public string cha_special2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_special3
        /// </summary>        
        [Description("nvarchar-127")]
        public string cha_special3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_MainProgramNo
        /// </summary>        
        [Description("int")]
        public int cha_MainProgramNo { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_VersionNo
        /// </summary>        
        [Description("nvarchar-10")]
        public string cha_VersionNo { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_MenuNo
        /// </summary>        
        [Description("nvarchar-10")]
        public string cha_MenuNo { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_MikroSpecial1
        /// </summary>        
        [Description("nvarchar-40")]
        public string cha_MikroSpecial1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_MikroSpecial2
        /// </summary>        
        [Description("nvarchar-40")]
        public string cha_MikroSpecial2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_MikroSpecial3
        /// </summary>        
        [Description("nvarchar-40")]
        public string cha_MikroSpecial3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ExternalProgramType
        /// </summary>        
        [Description("tinyint")]
        public byte cha_ExternalProgramType { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ExternalProgramId
        /// </summary>        
        [Description("nvarchar-127")]
        public string cha_ExternalProgramId { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_Hash
        /// </summary>        
        [Description("int")]
        public int cha_Hash { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_firmano
        /// </summary>        
        [Description("int")]
        public int cha_firmano { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_subeno
        /// </summary>        
        [Description("int")]
        public int cha_subeno { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_evrak_tip
        /// </summary>        
        [Description("tinyint")]
        public byte cha_evrak_tip { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_evrakno_seri
        /// </summary>        
        [Description("nvarchar-20")]
        public string cha_evrakno_seri { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_evrakno_sira
        /// </summary>        
        [Description("int")]
        public int cha_evrakno_sira { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_satir_no
        /// </summary>        
        [Description("int")]
        public int cha_satir_no { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_tarihi
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_tarihi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_tip
        /// </summary>        
        [Description("tinyint")]
        public byte cha_tip { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_cinsi
        /// </summary>        
        [Description("tinyint")]
        public byte cha_cinsi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_normal_Iade
        /// </summary>        
        [Description("tinyint")]
        public byte cha_normal_Iade { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_tpoz
        /// </summary>        
        [Description("tinyint")]
        public byte cha_tpoz { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ticaret_turu
        /// </summary>        
        [Description("tinyint")]
        public byte cha_ticaret_turu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_belge_no
        /// </summary>        
        [Description("nvarchar-50")]
        public string cha_belge_no { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_belge_tarih
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_belge_tarih { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_aciklama
        /// </summary>        
        [Description("nvarchar-127")]
        public string cha_aciklama { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_satici_kodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_satici_kodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_EXIMkodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_EXIMkodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_projekodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_projekodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_yat_tes_kodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_yat_tes_kodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_cari_cins
        /// </summary>        
        [Description("tinyint")]
        public byte cha_cari_cins { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_kod
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_kod { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ciro_cari_kodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_ciro_cari_kodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_d_cins
        /// </summary>        
        [Description("tinyint")]
        public byte cha_d_cins { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_d_kur
        /// </summary>        
        [Description("float")]
        public decimal cha_d_kur { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_altd_kur
        /// </summary>        
        [Description("float")]
        public decimal cha_altd_kur { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_grupno
        /// </summary>        
        [Description("tinyint")]
        public byte cha_grupno { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_srmrkkodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_srmrkkodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_kasa_hizmet
        /// </summary>        
        [Description("tinyint")]
        public byte cha_kasa_hizmet { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_kasa_hizkod
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_kasa_hizkod { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_karsidcinsi
        /// </summary>        
        [Description("tinyint")]
        public byte cha_karsidcinsi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_karsid_kur
        /// </summary>        
        [Description("float")]
        public decimal cha_karsid_kur { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_karsidgrupno
        /// </summary>        
        [Description("tinyint")]
        public byte cha_karsidgrupno { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_karsisrmrkkodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_karsisrmrkkodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_miktari
        /// </summary>        
        [Description("float")]
        public decimal cha_miktari { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_birimfiyat
        /// </summary>        
        [Description("float")]
        public decimal cha_birimfiyat { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_meblag
        /// </summary>        
        [Description("float")]
        public decimal cha_meblag { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_aratoplam
        /// </summary>        
        [Description("float")]
        public decimal cha_aratoplam { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vade
        /// </summary>        
        [Description("int")]
        public int cha_vade { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_Vade_Farki_Yuz
        /// </summary>        
        [Description("float")]
        public decimal cha_Vade_Farki_Yuz { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_iskonto1
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_iskonto1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_iskonto2
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_iskonto2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_iskonto3
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_iskonto3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_iskonto4
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_iskonto4 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_iskonto5
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_iskonto5 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_iskonto6
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_iskonto6 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_masraf1
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_masraf1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_masraf2
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_masraf2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_masraf3
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_masraf3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ft_masraf4
        /// </summary>        
        [Description("float")]
        public decimal cha_ft_masraf4 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas1
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas2
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas3
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas4
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas4 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas5
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas5 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas6
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas6 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas7
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas7 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas8
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas8 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas9
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas9 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_isk_mas10
        /// </summary>        
        [Description("tinyint")]
        public byte cha_isk_mas10 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas1
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas2
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas3
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas4
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas4 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas5
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas5 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas6
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas6 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas7
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas7 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas8
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas8 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas9
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas9 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sat_iskmas10
        /// </summary>        
        [Description("bit")]
        public bool cha_sat_iskmas10 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_yuvarlama
        /// </summary>        
        [Description("float")]
        public decimal cha_yuvarlama { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_StFonPntr
        /// </summary>        
        [Description("tinyint")]
        public byte cha_StFonPntr { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_stopaj
        /// </summary>        
        [Description("float")]
        public decimal cha_stopaj { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_savsandesfonu
        /// </summary>        
        [Description("float")]
        public decimal cha_savsandesfonu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_avansmak_damgapul
        /// </summary>        
        [Description("float")]
        public decimal cha_avansmak_damgapul { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergipntr
        /// </summary>        
        [Description("tinyint")]
        public byte cha_vergipntr { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergisiz_fl
        /// </summary>        
        [Description("bit")]
        public bool cha_vergisiz_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_otvtutari
        /// </summary>        
        [Description("float")]
        public decimal cha_otvtutari { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_otvvergisiz_fl
        /// </summary>        
        [Description("bit")]
        public bool cha_otvvergisiz_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_oiv_pntr
        /// </summary>        
        [Description("tinyint")]
        public byte cha_oiv_pntr { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_oivtutari
        /// </summary>        
        [Description("float")]
        public decimal cha_oivtutari { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_oiv_vergi
        /// </summary>        
        [Description("float")]
        public decimal cha_oiv_vergi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_oivergisiz_fl
        /// </summary>        
        [Description("bit")]
        public bool cha_oivergisiz_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_fis_tarih
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_fis_tarih { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_fis_sirano
        /// </summary>        
        [Description("int")]
        public int cha_fis_sirano { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_trefno
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_trefno { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sntck_poz
        /// </summary>        
        [Description("tinyint")]
        public byte cha_sntck_poz { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_reftarihi
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_reftarihi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_istisnakodu
        /// </summary>        
        [Description("tinyint")]
        public byte cha_istisnakodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_pos_hareketi
        /// </summary>        
        [Description("tinyint")]
        public byte cha_pos_hareketi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_meblag_ana_doviz_icin_gecersiz_fl
        /// </summary>        
        [Description("tinyint")]
        public byte cha_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_meblag_alt_doviz_icin_gecersiz_fl
        /// </summary>        
        [Description("tinyint")]
        public byte cha_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_meblag_orj_doviz_icin_gecersiz_fl
        /// </summary>        
        [Description("tinyint")]
        public byte cha_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_sip_uid
        /// </summary>        
        [Description("uniqueidentifier")]
        public Guid cha_sip_uid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_kirahar_uid
        /// </summary>        
        [Description("uniqueidentifier")]
        public Guid cha_kirahar_uid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vardiya_tarihi
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_vardiya_tarihi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vardiya_no
        /// </summary>        
        [Description("tinyint")]
        public byte cha_vardiya_no { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vardiya_evrak_ti
        /// </summary>        
        [Description("tinyint")]
        public byte cha_vardiya_evrak_ti { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ebelge_turu
        /// </summary>        
        [Description("tinyint")]
        public byte cha_ebelge_turu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_tevkifat_toplam
        /// </summary>        
        [Description("float")]
        public decimal cha_tevkifat_toplam { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_e_islem_turu
        /// </summary>        
        [Description("tinyint")]
        public byte cha_e_islem_turu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_fatura_belge_turu
        /// </summary>        
        [Description("tinyint")]
        public byte cha_fatura_belge_turu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_diger_belge_adi
        /// </summary>        
        [Description("nvarchar-50")]
        public string cha_diger_belge_adi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_uuid
        /// </summary>        
        [Description("nvarchar-40")]
        public string cha_uuid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_adres_no
        /// </summary>        
        [Description("int")]
        public int cha_adres_no { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergifon_toplam
        /// </summary>        
        [Description("float")]
        public decimal cha_vergifon_toplam { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilk_belge_tarihi
        /// </summary>        
        [Description("datetime")]
        public DateTime cha_ilk_belge_tarihi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilk_belge_doviz_kuru
        /// </summary>        
        [Description("float")]
        public decimal cha_ilk_belge_doviz_kuru { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_HareketGrupKodu1
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_HareketGrupKodu1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_HareketGrupKodu2
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_HareketGrupKodu2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_HareketGrupKodu3
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_HareketGrupKodu3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ebelgeno_seri
        /// </summary>        
        [Description("nvarchar-20")]
        public string cha_ebelgeno_seri { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ebelgeno_sira
        /// </summary>        
        [Description("int")]
        public int cha_ebelgeno_sira { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_hubid
        /// </summary>        
        [Description("nvarchar-50")]
        public string cha_hubid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_hubglbid
        /// </summary>        
        [Description("nvarchar-50")]
        public string cha_hubglbid { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_bsba_e_belge_mi
        /// </summary>        
        [Description("tinyint")]
        public byte cha_bsba_e_belge_mi { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_eticaret_kanal_kodu
        /// </summary>        
        [Description("nvarchar-25")]
        public string cha_eticaret_kanal_kodu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_hizli_satis_kasa_no
        /// </summary>        
        [Description("int")]
        public int cha_hizli_satis_kasa_no { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ebelge_Islemturu
        /// </summary>        
        [Description("tinyint")]
        public byte cha_ebelge_Islemturu { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_tevkifat_sifirlandi_fl
        /// </summary>        
        [Description("bit")]
        public bool cha_tevkifat_sifirlandi_fl { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi1
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi2
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi3
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi4
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi4 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi5
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi5 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi6
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi6 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi7
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi7 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi8
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi8 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi9
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi9 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi10
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi10 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi11
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi11 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi12
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi12 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi13
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi13 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi14
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi14 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi15
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi15 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi16
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi16 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi17
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi17 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi18
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi18 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi19
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi19 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_vergi20
        /// </summary>        
        [Description("float")]
        public decimal cha_vergi20 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv1
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv1 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv2
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv2 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv3
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv3 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv4
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv4 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv5
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv5 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv6
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv6 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv7
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv7 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv8
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv8 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv9
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv9 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv10
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv10 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv11
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv11 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv12
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv12 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv13
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv13 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv14
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv14 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv15
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv15 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv16
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv16 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv17
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv17 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv18
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv18 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv19
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv19 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_ilave_edilecek_kdv20
        /// </summary>        
        [Description("float")]
        public decimal cha_ilave_edilecek_kdv20 { get; set; }
        /// <summary>
        /// SQL Field Name-> cha_efatura_belge_tipi
        /// </summary>        
        [Description("tinyint")]
        public byte cha_efatura_belge_tipi { get; set; }
    }
}
