namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// BANKALAR
    /// </summary>
    public class V14_BANKALAR : MIKROBASE
    {
        /// <summary>
        /// V14_BANKALAR
        /// </summary>
        public V14_BANKALAR() { }

        
        /// <summary>
        /// ban_RECno
        /// </summary>
        [Description("int*")]
        public int ban_RECno { get; set; }

        /// <summary>
        /// ban_RECid_DBCno
        /// </summary>
        [Description("int")]
        public int ban_RECid_DBCno { get; set; }

        /// <summary>
        /// ban_RECid_RECno
        /// </summary>
        [Description("int")]
        public int ban_RECid_RECno { get; set; }

        /// <summary>
        /// ban_SpecRECNo
        /// </summary>
        [Description("int")]
        public int ban_SpecRECNo { get; set; }

        /// <summary>
        /// ban_iptal
        /// </summary>
        [Description("bit")]
        public bool ban_iptal { get; set; }

        /// <summary>
        /// ban_fileid
        /// </summary>
        [Description("int")]
        public int ban_fileid { get; set; }

        /// <summary>
        /// ban_hidden
        /// </summary>
        [Description("bit")]
        public bool ban_hidden { get; set; }

        /// <summary>
        /// ban_kilitli
        /// </summary>
        [Description("bit")]
        public bool ban_kilitli { get; set; }

        /// <summary>
        /// ban_degisti
        /// </summary>
        [Description("bit")]
        public bool ban_degisti { get; set; }

        /// <summary>
        /// ban_CheckSum
        /// </summary>
        [Description("int")]
        public int ban_CheckSum { get; set; }

        /// <summary>
        /// ban_create_user
        /// </summary>
        [Description("int")]
        public int ban_create_user { get; set; }

        /// <summary>
        /// ban_create_date
        /// </summary>
        [Description("datetime")]
        public DateTime ban_create_date { get; set; }

        /// <summary>
        /// ban_lastup_user
        /// </summary>
        [Description("int")]
        public int ban_lastup_user { get; set; }

        /// <summary>
        /// ban_lastup_date
        /// </summary>
        [Description("datetime")]
        public DateTime ban_lastup_date { get; set; }

        /// <summary>
        /// ban_special1
        /// </summary>
        [Description("nvarchar-4")]
        public string ban_special1 { get; set; }

        /// <summary>
        /// ban_special2
        /// </summary>
        [Description("nvarchar-4")]
        public string ban_special2 { get; set; }

        /// <summary>
        /// ban_special3
        /// </summary>
        [Description("nvarchar-4")]
        public string ban_special3 { get; set; }

        /// <summary>
        /// ban_kod
        /// </summary>
        [Description("nvarchar-25")]
        public string ban_kod { get; set; }

        /// <summary>
        /// ban_ismi
        /// </summary>
        [Description("nvarchar-50")]
        public string ban_ismi { get; set; }

        /// <summary>
        /// ban_sube
        /// </summary>
        [Description("nvarchar-50")]
        public string ban_sube { get; set; }

        /// <summary>
        /// ban_SwiftKodu
        /// </summary>
        [Description("nvarchar-25")]
        public string ban_SwiftKodu { get; set; }

        /// <summary>
        /// ban_IBANKodu
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_IBANKodu { get; set; }

        /// <summary>
        /// ban_hesapno
        /// </summary>
        [Description("nvarchar-30")]
        public string ban_hesapno { get; set; }

        /// <summary>
        /// ban_firma_no
        /// </summary>
        [Description("int")]
        public int ban_firma_no { get; set; }

        /// <summary>
        /// ban_hesap_tip
        /// </summary>
        [Description("tinyint")]
        public byte ban_hesap_tip { get; set; }

        /// <summary>
        /// ban_mevduat_tip
        /// </summary>
        [Description("tinyint")]
        public byte ban_mevduat_tip { get; set; }

        /// <summary>
        /// ban_kredi_tip
        /// </summary>
        [Description("tinyint")]
        public byte ban_kredi_tip { get; set; }

        /// <summary>
        /// ban_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_muh_kod { get; set; }

        /// <summary>
        /// ban_ver_cek_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ver_cek_muh_kod { get; set; }

        /// <summary>
        /// ban_tah_cek_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_tah_cek_muh_kod { get; set; }

        /// <summary>
        /// ban_tah_sen_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_tah_sen_muh_kod { get; set; }

        /// <summary>
        /// ban_tem_cek_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_tem_cek_muh_kod { get; set; }

        /// <summary>
        /// ban_tem_sen_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_tem_sen_muh_kod { get; set; }

        /// <summary>
        /// ban_mus_krdrkart_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_mus_krdrkart_muh_kod { get; set; }

        /// <summary>
        /// ban_frm_krdrkart_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_frm_krdrkart_muh_kod { get; set; }

        /// <summary>
        /// ban_must_havale_sozu_muh_kodu
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_must_havale_sozu_muh_kodu { get; set; }

        /// <summary>
        /// ban_firma_havale_emri_muh_kodu
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_firma_havale_emri_muh_kodu { get; set; }

        /// <summary>
        /// ban_doviz_cinsi
        /// </summary>
        [Description("tinyint")]
        public byte ban_doviz_cinsi { get; set; }

        /// <summary>
        /// ban_vade_fark_yuzde
        /// </summary>
        [Description("float")]
        public decimal ban_vade_fark_yuzde { get; set; }

        /// <summary>
        /// ban_kredi_tavan
        /// </summary>
        [Description("float")]
        public decimal ban_kredi_tavan { get; set; }

        /// <summary>
        /// ban_risk_tavan
        /// </summary>
        [Description("float")]
        public decimal ban_risk_tavan { get; set; }

        /// <summary>
        /// ban_nakakincelenmesi
        /// </summary>
        [Description("bit")]
        public bool ban_nakakincelenmesi { get; set; }

        /// <summary>
        /// ban_TCMB_Kodu
        /// </summary>
        [Description("nvarchar-4")]
        public string ban_TCMB_Kodu { get; set; }

        /// <summary>
        /// ban_TCMB_Sube_Kodu
        /// </summary>
        [Description("nvarchar-8")]
        public string ban_TCMB_Sube_Kodu { get; set; }

        /// <summary>
        /// ban_TCMB_Il_kodu
        /// </summary>
        [Description("nvarchar-3")]
        public string ban_TCMB_Il_kodu { get; set; }

        /// <summary>
        /// ban_musteri_no
        /// </summary>
        [Description("nvarchar-30")]
        public string ban_musteri_no { get; set; }

        /// <summary>
        /// ban_Ayni_banka_tahsil_suresi
        /// </summary>
        [Description("tinyint")]
        public byte ban_Ayni_banka_tahsil_suresi { get; set; }

        /// <summary>
        /// ban_baska_banka_tahsil_suresi
        /// </summary>
        [Description("tinyint")]
        public byte ban_baska_banka_tahsil_suresi { get; set; }

        /// <summary>
        /// ban_odul_katkisi_hesap_cinsi
        /// </summary>
        [Description("tinyint")]
        public byte ban_odul_katkisi_hesap_cinsi { get; set; }

        /// <summary>
        /// ban_odul_katkisi_hesabi
        /// </summary>
        [Description("nvarchar-25")]
        public string ban_odul_katkisi_hesabi { get; set; }

        /// <summary>
        /// ban_servis_komisyon_hesap_cinsi
        /// </summary>
        [Description("tinyint")]
        public byte ban_servis_komisyon_hesap_cinsi { get; set; }

        /// <summary>
        /// ban_servis_komisyon_hesabi
        /// </summary>
        [Description("nvarchar-25")]
        public string ban_servis_komisyon_hesabi { get; set; }

        /// <summary>
        /// ban_erken_odm_faiz_hesap_cinsi
        /// </summary>
        [Description("tinyint")]
        public byte ban_erken_odm_faiz_hesap_cinsi { get; set; }

        /// <summary>
        /// ban_erken_odm_faiz_hesabi
        /// </summary>
        [Description("nvarchar-25")]
        public string ban_erken_odm_faiz_hesabi { get; set; }

        /// <summary>
        /// ban_pos_tahsilat_cari_hesabi
        /// </summary>
        [Description("nvarchar-25")]
        public string ban_pos_tahsilat_cari_hesabi { get; set; }

        /// <summary>
        /// ban_adr_cadde
        /// </summary>
        [Description("nvarchar-50")]
        public string ban_adr_cadde { get; set; }

        /// <summary>
        /// ban_adr_sokak
        /// </summary>
        [Description("nvarchar-50")]
        public string ban_adr_sokak { get; set; }

        /// <summary>
        /// ban_adr_posta_kodu
        /// </summary>
        [Description("nvarchar-8")]
        public string ban_adr_posta_kodu { get; set; }

        /// <summary>
        /// ban_adr_ilce
        /// </summary>
        [Description("nvarchar-15")]
        public string ban_adr_ilce { get; set; }

        /// <summary>
        /// ban_adr_il
        /// </summary>
        [Description("nvarchar-15")]
        public string ban_adr_il { get; set; }

        /// <summary>
        /// ban_adr_ulke
        /// </summary>
        [Description("nvarchar-15")]
        public string ban_adr_ulke { get; set; }

        /// <summary>
        /// ban_adr_adres_kodu
        /// </summary>
        [Description("nvarchar-10")]
        public string ban_adr_adres_kodu { get; set; }

        /// <summary>
        /// ban_tel_ulke_kodu
        /// </summary>
        [Description("nvarchar-5")]
        public string ban_tel_ulke_kodu { get; set; }

        /// <summary>
        /// ban_tel_bolge_kodu
        /// </summary>
        [Description("nvarchar-5")]
        public string ban_tel_bolge_kodu { get; set; }

        /// <summary>
        /// ban_tel_no1
        /// </summary>
        [Description("nvarchar-10")]
        public string ban_tel_no1 { get; set; }

        /// <summary>
        /// ban_tel_no2
        /// </summary>
        [Description("nvarchar-10")]
        public string ban_tel_no2 { get; set; }

        /// <summary>
        /// ban_tel_faxno
        /// </summary>
        [Description("nvarchar-10")]
        public string ban_tel_faxno { get; set; }

        /// <summary>
        /// ban_tel_modem
        /// </summary>
        [Description("nvarchar-10")]
        public string ban_tel_modem { get; set; }

        /// <summary>
        /// ban_temsilci
        /// </summary>
        [Description("nvarchar-50")]
        public string ban_temsilci { get; set; }

        /// <summary>
        /// ban_temsilci_email
        /// </summary>
        [Description("nvarchar-80")]
        public string ban_temsilci_email { get; set; }

        /// <summary>
        /// ban_ufrs_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_ver_cek_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_ver_cek_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_tah_cek_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_tah_cek_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_tah_sen_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_tah_sen_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_tem_cek_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_tem_cek_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_tem_sen_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_tem_sen_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_mus_krdrkart_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_mus_krdrkart_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_frm_krdrkart_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_frm_krdrkart_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_must_havale_sozu_muh_kodu
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_must_havale_sozu_muh_kodu { get; set; }

        /// <summary>
        /// ban_ufrs_firma_havale_emri_muh_kodu
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_firma_havale_emri_muh_kodu { get; set; }

        /// <summary>
        /// ban_ufrs_ver_cek_sinif_muh_kod
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_ver_cek_sinif_muh_kod { get; set; }

        /// <summary>
        /// ban_ufrs_frm_hav_emri_sinif_muh_kodu
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_frm_hav_emri_sinif_muh_kodu { get; set; }
    }
}
