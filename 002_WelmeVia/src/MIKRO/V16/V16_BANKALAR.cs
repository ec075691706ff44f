/*
 * A plain data holder with no behaviour: every property is a public auto-property tagged with a
 * Description attribute. Each attribute's text names a SQL Server column type and, for nvarchar, a
 * maximum length after the hyphen. The CLR type follows that text: uniqueidentifier becomes Guid,
 * int stays int, bit becomes bool, tinyint becomes byte, datetime becomes DateTime, nvarchar
 * becomes string, and float becomes decimal. Nothing in the class reads the attributes back, so
 * getting that text at run time needs reflection. No property checks or changes the values given
 * to it.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Derives from MIKROBASE and adds only properties, so any method or shared state an instance
    /// has comes from that base type.
    /// </summary>
    public class V16_BANKALAR : MIKROBASE
    {
        /// <summary>
        /// The body is empty, so building an instance only runs the MIKROBASE parameterless
        /// constructor. Strings stay null, numbers zero, bools false and dates DateTime.MinValue
        /// until they are assigned.
        /// </summary>
        public V16_BANKALAR()
        {

        }

		/// <summary>
		/// This is the only Description here that ends with "*", which sets this column apart from
		/// every other one in the class.
		/// </summary>
		[Description("uniqueidentifier*")]
        public Guid ban_Guid { get; set; } 
        /// <summary>
        /// The run from DBCno through lastup_date, plus special1 to special3, opens each class in
        /// this namespace with a different prefix. The spelling is not uniform across classes
        /// (ban_SpecRECNo, bar_SpecRECno, BdnHar_Spec_Rec_no; ban_CheckSum, bar_checksum), so a
        /// case-sensitive match by name treats them as different.
        /// </summary>
        [Description("int")]
        public int ban_DBCno { get; set; } 
        [Description("int")]
        public int ban_SpecRECNo { get; set; } 
        [Description("bit")]
        public bool ban_iptal { get; set; } 
        [Description("int")]
        public int ban_fileid { get; set; } 
        [Description("bit")]
        public bool ban_hidden { get; set; } 
        [Description("bit")]
        public bool ban_kilitli { get; set; } 
        [Description("bit")]
        public bool ban_degisti { get; set; } 
        [Description("int")]
        public int ban_CheckSum { get; set; } 
        [Description("int")]
        public int ban_create_user { get; set; } 
        /// <summary>
        /// DateTime is a non-nullable struct, so a missing date can't be null here. If left unset
        /// it holds DateTime.MinValue, which is earlier than the first date a SQL Server datetime
        /// column accepts (1753).
        /// </summary>
        [Description("datetime")]
        public DateTime ban_create_date { get; set; } 
        [Description("int")]
        public int ban_lastup_user { get; set; } 
        [Description("datetime")]
        public DateTime ban_lastup_date { get; set; } 
        /// <summary>
        /// The number after the hyphen is the column's maximum length in characters. For example,
        /// ban_special1 fits at most 4 and ban_kod at most 25, and a longer string would not fit
        /// its column. C# itself places no limit on these properties.
        /// </summary>
        [Description("nvarchar-4")]
        public string ban_special1 { get; set; }
        [Description("nvarchar-4")]
        public string ban_special2 { get; set; }
        [Description("nvarchar-4")]
        public string ban_special3 { get; set; }
        [Description("nvarchar-25")]
        public string ban_kod { get; set; }
        [Description("nvarchar-50")]
        public string ban_ismi { get; set; }
        [Description("nvarchar-50")]
        public string ban_sube { get; set; }
        [Description("nvarchar-25")]
        public string ban_SwiftKodu { get; set; }
        [Description("nvarchar-40")]
        public string ban_IBANKodu { get; set; }
        [Description("nvarchar-30")]
        public string ban_hesapno { get; set; }
        [Description("int")]
        public int ban_firma_no { get; set; } 
        /// <summary>
        /// A tinyint and a byte both span 0 to 255, so every value of one fits the other with no
        /// range check.
        /// </summary>
        [Description("tinyint")]
        public byte ban_hesap_tip { get; set; } 
        [Description("tinyint")]
        public byte ban_mevduat_tip { get; set; } 
        [Description("tinyint")]
        public byte ban_kredi_tip { get; set; } 
        [Description("nvarchar-40")]
        public string ban_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ver_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_tah_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_tah_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_tem_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_tem_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_mus_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_frm_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_must_havale_sozu_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public string ban_firma_havale_emri_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public string ban_tem_muh_kod { get; set; }
        [Description("tinyint")]
        public byte ban_doviz_cinsi { get; set; } 
        /// <summary>
        /// The attribute says float, but the property is decimal. A SQL float can reach about
        /// 1.8e308, while decimal tops out near 7.9e28, so a column value beyond that has no
        /// decimal form. The same applies to ban_kredi_tavan and ban_risk_tavan.
        /// </summary>
        [Description("float")]
        public decimal ban_vade_fark_yuzde { get; set; } 
        [Description("float")]
        public decimal ban_kredi_tavan { get; set; } 
        [Description("float")]
        public decimal ban_risk_tavan { get; set; } 
        [Description("bit")]
        public bool ban_nakakincelenmesi { get; set; } 
        [Description("nvarchar-4")]
        public string ban_TCMB_Kodu { get; set; }
        [Description("nvarchar-8")]
        public string ban_TCMB_Sube_Kodu { get; set; }
        [Description("nvarchar-3")]
        public string ban_TCMB_Il_kodu { get; set; }
        [Description("nvarchar-30")]
        public string ban_musteri_no { get; set; }
        [Description("tinyint")]
        public byte ban_Ayni_banka_tahsil_suresi { get; set; } 
        [Description("tinyint")]
        public byte ban_baska_banka_tahsil_suresi { get; set; } 
        [Description("tinyint")]
        public byte ban_odul_katkisi_hesap_cinsi { get; set; } 
        [Description("nvarchar-25")]
        public string ban_odul_katkisi_hesabi { get; set; }
        [Description("tinyint")]
        public byte ban_servis_komisyon_hesap_cinsi { get; set; } 
        [Description("nvarchar-25")]
        public string ban_servis_komisyon_hesabi { get; set; }
        [Description("tinyint")]
        public byte ban_erken_odm_faiz_hesap_cinsi { get; set; } 
        [Description("nvarchar-25")]
        public string ban_erken_odm_faiz_hesabi { get; set; }
        [Description("nvarchar-25")]
        public string ban_pos_tahsilat_cari_hesabi { get; set; }
        [Description("nvarchar-50")]
        public string ban_adr_cadde { get; set; }
        [Description("nvarchar-50")]
        public string ban_adr_mahalle { get; set; }
        [Description("nvarchar-50")]
        public string ban_adr_sokak { get; set; }
        [Description("nvarchar-25")]
        public string ban_adr_Semt { get; set; }
        [Description("nvarchar-10")]
        public string ban_adr_Apt_No { get; set; }
        [Description("nvarchar-10")]
        public string ban_adr_Daire_No { get; set; }
        [Description("nvarchar-8")]
        public string ban_adr_posta_kodu { get; set; }
        [Description("nvarchar-50")]
        public string ban_adr_ilce { get; set; }
        [Description("nvarchar-50")]
        public string ban_adr_il { get; set; }
        [Description("nvarchar-50")]
        public string ban_adr_ulke { get; set; }
        [Description("nvarchar-10")]
        public string ban_adr_adres_kodu { get; set; }
        [Description("nvarchar-5")]
        public string ban_tel_ulke_kodu { get; set; }
        [Description("nvarchar-5")]
        public string ban_tel_bolge_kodu { get; set; }
        [Description("nvarchar-10")]
        public string ban_tel_no1 { get; set; }
        [Description("nvarchar-10")]
        public string ban_tel_no2 { get; set; }
        [Description("nvarchar-10")]
        public string ban_tel_faxno { get; set; }
        [Description("nvarchar-10")]
        public string ban_tel_modem { get; set; }
        [Description("nvarchar-50")]
        public string ban_temsilci { get; set; }
        [Description("nvarchar-80")]
        public string ban_temsilci_email { get; set; }
        /// <summary>
        /// Each of the eleven account-code columns above has a ufrs_ counterpart of the same
        /// nvarchar-40 width. Two more, ufrs_ver_cek_sinif_muh_kod and
        /// ufrs_frm_hav_emri_sinif_muh_kodu, have no counterpart without the prefix.
        /// </summary>
        [Description("nvarchar-40")]
        public string ban_ufrs_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_ver_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_tah_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_tah_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_tem_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_tem_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_mus_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_frm_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_must_havale_sozu_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_firma_havale_emri_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_ver_cek_sinif_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_frm_hav_emri_sinif_muh_kodu { get; set; }
        [Description("nvarchar-40")]
        public string ban_ufrs_tem_muh_kod { get; set; }
        [Description("tinyint")]
        public byte ban_online_entegrasyon_durumu { get; set; } 
        [Description("int")]
        public int ban_online_entegrasyon_ID { get; set; } 
        /// <summary>
        /// Like the create and last-update dates, this is non-nullable and starts as
        /// DateTime.MinValue until it is set.
        /// </summary>
        [Description("datetime")]
        public DateTime ban_online_son_guncelleme { get; set; } 
    }
}
