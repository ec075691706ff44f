using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's banks table (BANKALAR) whatever the ERP version: the columns of the V17 layout. Reading, inserting and updating go through MIKROBASE, which takes the table name from
    /// the class name and the column list from the live table, so columns a version lacks are left out.
    /// </summary>
    public class BANKALAR : MIKROBASE
    {
        public BANKALAR() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid ban_Guid { get; set; }
        [Description("int")]
        public Int32 ban_DBCno { get; set; }
        [Description("int")]
        public Int32 ban_SpecRECNo { get; set; }
        [Description("bit")]
        public Boolean ban_iptal { get; set; }
        [Description("int")]
        public Int32 ban_fileid { get; set; }
        [Description("bit")]
        public Boolean ban_hidden { get; set; }
        [Description("bit")]
        public Boolean ban_kilitli { get; set; }
        [Description("bit")]
        public Boolean ban_degisti { get; set; }
        [Description("int")]
        public Int32 ban_CheckSum { get; set; }
        [Description("int")]
        public Int32 ban_create_user { get; set; }
        [Description("datetime")]
        public DateTime ban_create_date { get; set; }
        [Description("int")]
        public Int32 ban_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime ban_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public String ban_special1 { get; set; }
        [Description("nvarchar-127")]
        public String ban_special2 { get; set; }
        [Description("nvarchar-127")]
        public String ban_special3 { get; set; }
        [Description("int")]
        public Int32 ban_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public String ban_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public String ban_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public String ban_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public String ban_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public String ban_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public Byte ban_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public String ban_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 ban_Hash { get; set; }
        [Description("nvarchar-25")]
        public String ban_kod { get; set; }
        [Description("nvarchar-50")]
        public String ban_ismi { get; set; }
        [Description("nvarchar-50")]
        public String ban_sube { get; set; }
        [Description("nvarchar-25")]
        public String ban_SwiftKodu { get; set; }
        [Description("nvarchar-40")]
        public String ban_IBANKodu { get; set; }
        [Description("nvarchar-30")]
        public String ban_hesapno { get; set; }
        [Description("int")]
        public Int32 ban_firma_no { get; set; }
        [Description("tinyint")]
        public Byte ban_hesap_tip { get; set; }
        [Description("tinyint")]
        public Byte ban_mevduat_tip { get; set; }
        [Description("tinyint")]
        public Byte ban_kredi_tip { get; set; }
        [Description("nvarchar-40")]
        public String ban_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ver_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_tah_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_tah_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_tem_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_tem_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_mus_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_frm_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_must_havale_sozu_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public String ban_firma_havale_emri_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public String ban_tem_muh_kod { get; set; }
        [Description("tinyint")]
        public Byte ban_doviz_cinsi { get; set; }
        [Description("float")]
        public Decimal ban_vade_fark_yuzde { get; set; }
        [Description("float")]
        public Decimal ban_kredi_tavan { get; set; }
        [Description("float")]
        public Decimal ban_risk_tavan { get; set; }
        [Description("bit")]
        public Boolean ban_nakakincelenmesi { get; set; }
        [Description("nvarchar-4")]
        public String ban_TCMB_Kodu { get; set; }
        [Description("nvarchar-8")]
        public String ban_TCMB_Sube_Kodu { get; set; }
        [Description("nvarchar-3")]
        public String ban_TCMB_Il_kodu { get; set; }
        [Description("nvarchar-30")]
        public String ban_musteri_no { get; set; }
        [Description("tinyint")]
        public Byte ban_Ayni_banka_tahsil_suresi { get; set; }
        [Description("tinyint")]
        public Byte ban_baska_banka_tahsil_suresi { get; set; }
        [Description("tinyint")]
        public Byte ban_odul_katkisi_hesap_cinsi { get; set; }
        [Description("nvarchar-25")]
        public String ban_odul_katkisi_hesabi { get; set; }
        [Description("tinyint")]
        public Byte ban_servis_komisyon_hesap_cinsi { get; set; }
        [Description("nvarchar-25")]
        public String ban_servis_komisyon_hesabi { get; set; }
        [Description("tinyint")]
        public Byte ban_erken_odm_faiz_hesap_cinsi { get; set; }
        [Description("nvarchar-25")]
        public String ban_erken_odm_faiz_hesabi { get; set; }
        [Description("nvarchar-25")]
        public String ban_pos_tahsilat_cari_hesabi { get; set; }
        [Description("nvarchar-50")]
        public String ban_adr_cadde { get; set; }
        [Description("nvarchar-50")]
        public String ban_adr_mahalle { get; set; }
        [Description("nvarchar-50")]
        public String ban_adr_sokak { get; set; }
        [Description("nvarchar-25")]
        public String ban_adr_Semt { get; set; }
        [Description("nvarchar-10")]
        public String ban_adr_Apt_No { get; set; }
        [Description("nvarchar-10")]
        public String ban_adr_Daire_No { get; set; }
        [Description("nvarchar-8")]
        public String ban_adr_posta_kodu { get; set; }
        [Description("nvarchar-50")]
        public String ban_adr_ilce { get; set; }
        [Description("nvarchar-50")]
        public String ban_adr_il { get; set; }
        [Description("nvarchar-50")]
        public String ban_adr_ulke { get; set; }
        [Description("nvarchar-10")]
        public String ban_adr_adres_kodu { get; set; }
        [Description("nvarchar-5")]
        public String ban_tel_ulke_kodu { get; set; }
        [Description("nvarchar-5")]
        public String ban_tel_bolge_kodu { get; set; }
        [Description("nvarchar-10")]
        public String ban_tel_no1 { get; set; }
        [Description("nvarchar-10")]
        public String ban_tel_no2 { get; set; }
        [Description("nvarchar-10")]
        public String ban_tel_faxno { get; set; }
        [Description("nvarchar-10")]
        public String ban_tel_modem { get; set; }
        [Description("nvarchar-50")]
        public String ban_temsilci { get; set; }
        [Description("nvarchar-80")]
        public String ban_temsilci_email { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_ver_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_tah_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_tah_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_tem_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_tem_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_mus_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_frm_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_must_havale_sozu_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_firma_havale_emri_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_ver_cek_sinif_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_frm_hav_emri_sinif_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public String ban_ufrs_tem_muh_kod { get; set; }
        [Description("tinyint")]
        public Byte ban_online_entegrasyon_durumu { get; set; }
        [Description("int")]
        public Int32 ban_online_entegrasyon_ID { get; set; }
        [Description("datetime")]
        public DateTime ban_online_son_guncelleme { get; set; }

        /// <summary>Reads the bank whose code (ban_kod) is kod.</summary>
        public DefaultReturn ReadData(SqlCommand km, object kod, ErpVersions V)
        {
            return ReadData(km, kod, V, okumaTipi.Kodla);
        }
    }
}
