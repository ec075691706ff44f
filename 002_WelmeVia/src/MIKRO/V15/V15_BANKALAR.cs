/*
 * Declares V15_BANKALAR, a MIKROBASE subclass with 88 auto-properties and no logic of its own.
 * Each property carries a Description string that spells a SQL Server column type, such as int,
 * bit, datetime, float or nvarchar-25. That string is the only place in the class where the SQL
 * type and the text length are recorded, because the CLR type alone does not show them. All names
 * share the ban_ prefix, and the first seventeen follow the same name-and-type header as the other
 * V15 classes here. Value-type properties are non-nullable, so an unset int, byte, bool or
 * DateTime holds its CLR default, while an unset string is null.
 */
namespace WelmeVia.MIKRO.V15
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel;
    using Newtonsoft.Json;
    
    public class V15_BANKALAR : MIKROBASE
    {
        /// <summary>
        /// This is the only tag in the class with an asterisk; every other int property is tagged
        /// plain int.
        /// </summary>
        [Description("int*")]public int ban_RECno { get; set; }
        /// <summary>
        /// ban_RECid_DBCno and ban_RECid_RECno form a pair of plain ints, and each reads 0 when an
        /// object is built without setting them.
        /// </summary>
        [Description("int")]public int ban_RECid_DBCno { get; set; }
        [Description("int")]public int ban_RECid_RECno { get; set; }
        [Description("int")]public int ban_SpecRECNo { get; set; }
        /// <summary>
        /// A bit column maps to bool here, so an unset flag reads false; the same holds for
        /// ban_hidden, ban_kilitli and ban_degisti below.
        /// </summary>
        [Description("bit")]public bool ban_iptal { get; set; }
        [Description("int")]public int ban_fileid { get; set; }
        [Description("bit")]public bool ban_hidden { get; set; }
        [Description("bit")]public bool ban_kilitli { get; set; }
        [Description("bit")]public bool ban_degisti { get; set; }
        [Description("int")]public int ban_CheckSum { get; set; }
        [Description("int")]public int ban_create_user { get; set; }
        /// <summary>
        /// A datetime column maps to a non-nullable DateTime, so an instance built in code and
        /// never assigned carries DateTime.MinValue, not null.
        /// </summary>
        [Description("datetime")]public DateTime ban_create_date { get; set; }
        [Description("int")]public int ban_lastup_user { get; set; }
        [Description("datetime")]public DateTime ban_lastup_date { get; set; }
        /// <summary>
        /// In nvarchar-4 the number after the dash follows SQL Server's nvarchar(n) length, which
        /// is 4 here. Nothing in this class trims a string or checks it against that length, so
        /// keeping values within it is left to the code that fills the object.
        /// </summary>
        [Description("nvarchar-4")]public string ban_special1 { get; set; }
        [Description("nvarchar-4")]public string ban_special2 { get; set; }
        [Description("nvarchar-4")]public string ban_special3 { get; set; }
        /// <summary>
        /// Text lengths vary by column, from 3 for ban_TCMB_Il_kodu up to 80 for
        /// ban_temsilci_email.
        /// </summary>
        [Description("nvarchar-25")]public string ban_kod { get; set; }
        [Description("nvarchar-50")]public string ban_ismi { get; set; }
        [Description("nvarchar-50")]public string ban_sube { get; set; }
        [Description("nvarchar-25")]public string ban_SwiftKodu { get; set; }
        [Description("nvarchar-40")]public string ban_IBANKodu { get; set; }
        [Description("nvarchar-30")]public string ban_hesapno { get; set; }
        [Description("int")]public int ban_firma_no { get; set; }
        /// <summary>
        /// A tinyint column maps to byte, so these values hold 0 to 255. Assigning a larger int
        /// needs an explicit cast, which wraps in an unchecked context and throws in a checked one.
        /// </summary>
        [Description("tinyint")]public byte ban_hesap_tip { get; set; }
        [Description("tinyint")]public byte ban_mevduat_tip { get; set; }
        [Description("tinyint")]public byte ban_kredi_tip { get; set; }
        /// <summary>
        /// Eleven nvarchar-40 properties ending in muh_kod or muh_kodu run from here to
        /// ban_tem_muh_kod. The ban_ufrs_ block at the end repeats all eleven with ufrs_ after the
        /// prefix and adds two more.
        /// </summary>
        [Description("nvarchar-40")]public string ban_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ver_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_tah_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_tah_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_tem_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_tem_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_mus_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_frm_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_must_havale_sozu_muh_kodu { get; set; }
        [Description("nvarchar-40")]public string ban_firma_havale_emri_muh_kodu { get; set; }
        [Description("nvarchar-40")]public string ban_tem_muh_kod { get; set; }
        [Description("tinyint")]public byte ban_doviz_cinsi { get; set; }
        /// <summary>
        /// This property is tagged float but declared decimal, and so are ban_kredi_tavan and
        /// ban_risk_tavan. The float spelling therefore lives only in the tag, while the property
        /// holds a base-10 decimal that reads 0m when unset.
        /// </summary>
        [Description("float")]public decimal ban_vade_fark_yuzde { get; set; }
        [Description("float")]public decimal ban_kredi_tavan { get; set; }
        [Description("float")]public decimal ban_risk_tavan { get; set; }
        [Description("bit")]public bool ban_nakakincelenmesi { get; set; }
        /// <summary>
        /// The TCMB code strings have lengths of 4, 8 and 3, in that order. Because they are
        /// strings, leading zeros are kept exactly as assigned.
        /// </summary>
        [Description("nvarchar-4")]public string ban_TCMB_Kodu { get; set; }
        [Description("nvarchar-8")]public string ban_TCMB_Sube_Kodu { get; set; }
        [Description("nvarchar-3")]public string ban_TCMB_Il_kodu { get; set; }
        [Description("nvarchar-30")]public string ban_musteri_no { get; set; }
        [Description("tinyint")]public byte ban_Ayni_banka_tahsil_suresi { get; set; }
        [Description("tinyint")]public byte ban_baska_banka_tahsil_suresi { get; set; }
        /// <summary>
        /// Three pairs follow, each sharing a name stem: a tinyint hesap_cinsi byte beside an
        /// nvarchar-25 hesabi string.
        /// </summary>
        [Description("tinyint")]public byte ban_odul_katkisi_hesap_cinsi { get; set; }
        [Description("nvarchar-25")]public string ban_odul_katkisi_hesabi { get; set; }
        [Description("tinyint")]public byte ban_servis_komisyon_hesap_cinsi { get; set; }
        [Description("nvarchar-25")]public string ban_servis_komisyon_hesabi { get; set; }
        [Description("tinyint")]public byte ban_erken_odm_faiz_hesap_cinsi { get; set; }
        [Description("nvarchar-25")]public string ban_erken_odm_faiz_hesabi { get; set; }
        [Description("nvarchar-25")]public string ban_pos_tahsilat_cari_hesabi { get; set; }
        /// <summary>
        /// The address and telephone strings end the non-ufrs part. The telephone number fields are
        /// tagged nvarchar-10, and the country and area codes are tagged nvarchar-5.
        /// </summary>
        [Description("nvarchar-50")]public string ban_adr_cadde { get; set; }
        [Description("nvarchar-50")]public string ban_adr_mahalle { get; set; }
        [Description("nvarchar-50")]public string ban_adr_sokak { get; set; }
        [Description("nvarchar-25")]public string ban_adr_Semt { get; set; }
        [Description("nvarchar-10")]public string ban_adr_Apt_No { get; set; }
        [Description("nvarchar-10")]public string ban_adr_Daire_No { get; set; }
        [Description("nvarchar-8")]public string ban_adr_posta_kodu { get; set; }
        [Description("nvarchar-15")]public string ban_adr_ilce { get; set; }
        [Description("nvarchar-15")]public string ban_adr_il { get; set; }
        [Description("nvarchar-15")]public string ban_adr_ulke { get; set; }
        [Description("nvarchar-10")]public string ban_adr_adres_kodu { get; set; }
        [Description("nvarchar-5")]public string ban_tel_ulke_kodu { get; set; }
        [Description("nvarchar-5")]public string ban_tel_bolge_kodu { get; set; }
        [Description("nvarchar-10")]public string ban_tel_no1 { get; set; }
        [Description("nvarchar-10")]public string ban_tel_no2 { get; set; }
        [Description("nvarchar-10")]public string ban_tel_faxno { get; set; }
        [Description("nvarchar-10")]public string ban_tel_modem { get; set; }
        [Description("nvarchar-50")]public string ban_temsilci { get; set; }
        [Description("nvarchar-80")]public string ban_temsilci_email { get; set; }
        /// <summary>
        /// Thirteen nvarchar-40 properties run from here to the end of the class. Two of them, the
        /// ver_cek_sinif and frm_hav_emri_sinif codes, have no counterpart without ufrs_.
        /// </summary>
        [Description("nvarchar-40")]public string ban_ufrs_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_ver_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_tah_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_tah_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_tem_cek_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_tem_sen_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_mus_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_frm_krdrkart_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_must_havale_sozu_muh_kodu { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_firma_havale_emri_muh_kodu { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_ver_cek_sinif_muh_kod { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_frm_hav_emri_sinif_muh_kodu { get; set; }
        [Description("nvarchar-40")]public string ban_ufrs_tem_muh_kod { get; set; }
    }
}
