/*
 * Holds one bank row as plain auto-properties, each tagged through
 * System.ComponentModel.Description with a SQL Server column type and, for nvarchar, a maximum
 * length after the dash. Apart from deriving from MIKROBASE, the class has only these properties:
 * no method reads or checks them, so the setters accept any value, including null strings or text
 * longer than the tagged length. The first 25 properties, ban_Guid through ban_Hash, form a
 * record-tracking block that V17_BARKOD_TANIMLARI, V17_BEDEN_HAREKETLERI and
 * V17_CARI_HAREKET_BORC_ALACAK_ESLEME repeat under their own prefixes. The columns after that
 * block belong to this class alone.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    public class V17_BANKALAR: MIKROBASE
    {
        /// <summary>
        /// The empty constructor leaves every property at its CLR default, so a new instance has
        /// null strings, zero numbers and false flags until a caller assigns them.
        /// </summary>
        public V17_BANKALAR()
        {
        }
        /// <summary>
        /// This is the only property in the class whose tag ends in an asterisk, and each of the
        /// other classes marks its own Guid column the same way; their further Guid columns are
        /// tagged plain uniqueidentifier.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid ban_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_DBCno { get; set; }
        /// <summary>
        /// The spelling differs across the classes: ban_SpecRECNo here, bar_SpecRECno,
        /// BdnHar_Spec_Rec_no and chk_SpecRECno elsewhere. C# names are case-sensitive, so code
        /// that matches these columns by name must use each class's exact form.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 ban_SpecRECNo { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean ban_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean ban_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean ban_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean ban_degisti { get; set; }
        /// <summary>
        /// ban_CheckSum is capitalised, while the matching columns are bar_checksum,
        /// BdnHar_checksum and chk_checksum.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 ban_CheckSum { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_create_user { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so an unset date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ban_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ban_lastup_date { get; set; }
        /// <summary>
        /// nvarchar-127 caps the column at 127 characters, but the property does not enforce this,
        /// so a 200-character string is kept as given.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public String ban_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String ban_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String ban_special3 { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_MainProgramNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_VersionNo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_MenuNo { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_MikroSpecial1 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_MikroSpecial2 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint maps to Byte, which holds 0 to 255. A literal such as 300 cannot be assigned
        /// directly, and an unchecked cast of 300 wraps to 44.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_ExternalProgramType { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public String ban_ExternalProgramId { get; set; }
        /// <summary>
        /// ban_Hash closes the shared 25-column block; from ban_kod on, the columns are specific to
        /// this class.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public Int32 ban_Hash { get; set; }
        /// <summary>
        /// ban_kod allows 25 characters, the same limit as ban_SwiftKodu and the _hesabi account
        /// columns further down.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_ismi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_sube { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_SwiftKodu { get; set; }
        /// <summary>
        /// The 40-character limit fits an IBAN, which ISO 13616 caps at 34 characters.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_IBANKodu { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public String ban_hesapno { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_firma_no { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_hesap_tip { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_mevduat_tip { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_kredi_tip { get; set; }
        /// <summary>
        /// The 11 columns from here to ban_tem_muh_kod all use nvarchar-40. The ban_ufrs_ group
        /// further down repeats each of them and adds two _sinif columns, giving 13.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ver_cek_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_tah_cek_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_tah_sen_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_tem_cek_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_tem_sen_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_mus_krdrkart_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_frm_krdrkart_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_must_havale_sozu_muh_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_firma_havale_emri_muh_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_tem_muh_kod { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_doviz_cinsi { get; set; }
        /// <summary>
        /// The tag names these columns float while the properties are Decimal, so the storage type
        /// is recorded only in the tag, not in the CLR type.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public Decimal ban_vade_fark_yuzde { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal ban_kredi_tavan { get; set; }
        [System.ComponentModel.Description("float")]
        public Decimal ban_risk_tavan { get; set; }
        [System.ComponentModel.Description("bit")]
        public Boolean ban_nakakincelenmesi { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public String ban_TCMB_Kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-8")]
        public String ban_TCMB_Sube_Kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-3")]
        public String ban_TCMB_Il_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public String ban_musteri_no { get; set; }
        /// <summary>
        /// ban_Ayni_banka_tahsil_suresi and ban_baska_banka_tahsil_suresi are both tinyint, so each
        /// stays within 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_Ayni_banka_tahsil_suresi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_baska_banka_tahsil_suresi { get; set; }
        /// <summary>
        /// Three pairs share one shape, a tinyint _hesap_cinsi followed by an nvarchar-25 _hesabi:
        /// odul_katkisi, servis_komisyon and erken_odm_faiz.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_odul_katkisi_hesap_cinsi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_odul_katkisi_hesabi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_servis_komisyon_hesap_cinsi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_servis_komisyon_hesabi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_erken_odm_faiz_hesap_cinsi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_erken_odm_faiz_hesabi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_pos_tahsilat_cari_hesabi { get; set; }
        /// <summary>
        /// In declaration order, the ban_adr_ columns allow 50, 50, 50, 25, 10, 10, 8, 50, 50, 50
        /// and 10 characters.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_adr_cadde { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_adr_mahalle { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_adr_sokak { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ban_adr_Semt { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_adr_Apt_No { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_adr_Daire_No { get; set; }
        [System.ComponentModel.Description("nvarchar-8")]
        public String ban_adr_posta_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_adr_ilce { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_adr_il { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_adr_ulke { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_adr_adres_kodu { get; set; }
        /// <summary>
        /// ban_tel_ulke_kodu and ban_tel_bolge_kodu allow 5 characters each, and the four number
        /// columns after them allow 10 each.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public String ban_tel_ulke_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String ban_tel_bolge_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_tel_no1 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_tel_no2 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_tel_faxno { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ban_tel_modem { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String ban_temsilci { get; set; }
        /// <summary>
        /// At 80 characters, this is the longest limit in the class apart from the 127-character
        /// special and ExternalProgramId columns.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public String ban_temsilci_email { get; set; }
        /// <summary>
        /// Each ban_ufrs_ column here mirrors the column of the same name without _ufrs_ above,
        /// with the same 40-character limit.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_ver_cek_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_tah_cek_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_tah_sen_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_tem_cek_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_tem_sen_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_mus_krdrkart_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_frm_krdrkart_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_must_havale_sozu_muh_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_firma_havale_emri_muh_kodu { get; set; }
        /// <summary>
        /// This column and ban_ufrs_frm_hav_emri_sinif_muh_kodu have no counterpart in the earlier
        /// group.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_ver_cek_sinif_muh_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_frm_hav_emri_sinif_muh_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public String ban_ufrs_tem_muh_kod { get; set; }
        /// <summary>
        /// The online columns combine a tinyint, an int and a non-nullable DateTime that reads
        /// DateTime.MinValue until it is set.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte ban_online_entegrasyon_durumu { get; set; }
        [System.ComponentModel.Description("int")]
        public Int32 ban_online_entegrasyon_ID { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ban_online_son_guncelleme { get; set; }
    }
}
