namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// ALINAN_TEKLIFLER
    /// </summary>
    public class V14_ALINAN_TEKLIFLER : MIKROBASE
    {
        /// <summary>
        /// V14_ALINAN_TEKLIFLER
        /// </summary>
        public V14_ALINAN_TEKLIFLER() { }

        
        /// <summary>
        /// altkl_RECno
        /// </summary>
        [Description("int*")]
        public int altkl_RECno { get; set; }

        /// <summary>
        /// altkl_RECid_DBCno
        /// </summary>
        [Description("int")]
        public int altkl_RECid_DBCno { get; set; }

        /// <summary>
        /// altkl_RECid_RECno
        /// </summary>
        [Description("int")]
        public int altkl_RECid_RECno { get; set; }

        /// <summary>
        /// altkl_SpecRECno
        /// </summary>
        [Description("int")]
        public int altkl_SpecRECno { get; set; }

        /// <summary>
        /// altkl_iptal
        /// </summary>
        [Description("bit")]
        public bool altkl_iptal { get; set; }

        /// <summary>
        /// altkl_fileid
        /// </summary>
        [Description("int")]
        public int altkl_fileid { get; set; }

        /// <summary>
        /// altkl_hidden
        /// </summary>
        [Description("bit")]
        public bool altkl_hidden { get; set; }

        /// <summary>
        /// altkl_kilitli
        /// </summary>
        [Description("bit")]
        public bool altkl_kilitli { get; set; }

        /// <summary>
        /// altkl_degisti
        /// </summary>
        [Description("bit")]
        public bool altkl_degisti { get; set; }

        /// <summary>
        /// altkl_checksum
        /// </summary>
        [Description("int")]
        public int altkl_checksum { get; set; }

        /// <summary>
        /// altkl_create_user
        /// </summary>
        [Description("int")]
        public int altkl_create_user { get; set; }

        /// <summary>
        /// altkl_create_date
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_create_date { get; set; }

        /// <summary>
        /// altkl_lastup_user
        /// </summary>
        [Description("int")]
        public int altkl_lastup_user { get; set; }

        /// <summary>
        /// altkl_lastup_date
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_lastup_date { get; set; }

        /// <summary>
        /// altkl_special1
        /// </summary>
        [Description("nvarchar-4")]
        public string altkl_special1 { get; set; }

        /// <summary>
        /// altkl_special2
        /// </summary>
        [Description("nvarchar-4")]
        public string altkl_special2 { get; set; }

        /// <summary>
        /// altkl_special3
        /// </summary>
        [Description("nvarchar-4")]
        public string altkl_special3 { get; set; }

        /// <summary>
        /// altkl_firmano
        /// </summary>
        [Description("int")]
        public int altkl_firmano { get; set; }

        /// <summary>
        /// altkl_subeno
        /// </summary>
        [Description("int")]
        public int altkl_subeno { get; set; }

        /// <summary>
        /// altkl_teklif_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_teklif_kodu { get; set; }

        /// <summary>
        /// altkl_sira_no
        /// </summary>
        [Description("int")]
        public int altkl_sira_no { get; set; }

        /// <summary>
        /// altkl_satirno
        /// </summary>
        [Description("int")]
        public int altkl_satirno { get; set; }

        /// <summary>
        /// altkl_tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_tarihi { get; set; }

        /// <summary>
        /// altkl_belge_no
        /// </summary>
        [Description("nvarchar-20")]
        public string altkl_belge_no { get; set; }

        /// <summary>
        /// altkl_belge_tarih
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_belge_tarih { get; set; }

        /// <summary>
        /// altkl_cari_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_cari_kodu { get; set; }

        /// <summary>
        /// altkl_cari_adres_no
        /// </summary>
        [Description("int")]
        public int altkl_cari_adres_no { get; set; }

        /// <summary>
        /// altkl_cari_yetkili_recid_dbcno
        /// </summary>
        [Description("int")]
        public int altkl_cari_yetkili_recid_dbcno { get; set; }

        /// <summary>
        /// altkl_cari_yetkili_recid_recno
        /// </summary>
        [Description("int")]
        public int altkl_cari_yetkili_recid_recno { get; set; }

        /// <summary>
        /// altkl_teslimat_tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_teslimat_tarihi { get; set; }

        /// <summary>
        /// altkl_odeme_plani
        /// </summary>
        [Description("int")]
        public int altkl_odeme_plani { get; set; }

        /// <summary>
        /// altkl_teslim_turu
        /// </summary>
        [Description("nvarchar-4")]
        public string altkl_teslim_turu { get; set; }

        /// <summary>
        /// altkl_proje_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_proje_kodu { get; set; }

        /// <summary>
        /// altkl_srmmrk_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_srmmrk_kodu { get; set; }

        /// <summary>
        /// altkl_sorumlu_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_sorumlu_kodu { get; set; }

        /// <summary>
        /// altkl_hareket_tipi
        /// </summary>
        [Description("tinyint")]
        public byte altkl_hareket_tipi { get; set; }

        /// <summary>
        /// altkl_hareket_kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_hareket_kodu { get; set; }

        /// <summary>
        /// altkl_miktar
        /// </summary>
        [Description("float")]
        public decimal altkl_miktar { get; set; }

        /// <summary>
        /// altkl_birim_fiyati
        /// </summary>
        [Description("float")]
        public decimal altkl_birim_fiyati { get; set; }

        /// <summary>
        /// altkl_tutar
        /// </summary>
        [Description("float")]
        public decimal altkl_tutar { get; set; }

        /// <summary>
        /// altkl_doviz_cins
        /// </summary>
        [Description("tinyint")]
        public byte altkl_doviz_cins { get; set; }

        /// <summary>
        /// altkl_doviz_kur
        /// </summary>
        [Description("float")]
        public decimal altkl_doviz_kur { get; set; }

        /// <summary>
        /// altkl_alt_doviz_kur
        /// </summary>
        [Description("float")]
        public decimal altkl_alt_doviz_kur { get; set; }

        /// <summary>
        /// altkl_iskonto1
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto1 { get; set; }

        /// <summary>
        /// altkl_iskonto2
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto2 { get; set; }

        /// <summary>
        /// altkl_iskonto3
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto3 { get; set; }

        /// <summary>
        /// altkl_iskonto4
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto4 { get; set; }

        /// <summary>
        /// altkl_iskonto5
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto5 { get; set; }

        /// <summary>
        /// altkl_iskonto6
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto6 { get; set; }

        /// <summary>
        /// altkl_masraf1
        /// </summary>
        [Description("float")]
        public decimal altkl_masraf1 { get; set; }

        /// <summary>
        /// altkl_masraf2
        /// </summary>
        [Description("float")]
        public decimal altkl_masraf2 { get; set; }

        /// <summary>
        /// altkl_masraf3
        /// </summary>
        [Description("float")]
        public decimal altkl_masraf3 { get; set; }

        /// <summary>
        /// altkl_masraf4
        /// </summary>
        [Description("float")]
        public decimal altkl_masraf4 { get; set; }

        /// <summary>
        /// altkl_vergi_pntr
        /// </summary>
        [Description("tinyint")]
        public byte altkl_vergi_pntr { get; set; }

        /// <summary>
        /// altkl_vergi
        /// </summary>
        [Description("float")]
        public decimal altkl_vergi { get; set; }

        /// <summary>
        /// altkl_masraf_vergi_pnt
        /// </summary>
        [Description("tinyint")]
        public byte altkl_masraf_vergi_pnt { get; set; }

        /// <summary>
        /// altkl_masraf_vergi
        /// </summary>
        [Description("float")]
        public decimal altkl_masraf_vergi { get; set; }

        /// <summary>
        /// altkl_isk_mas1
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas1 { get; set; }

        /// <summary>
        /// altkl_isk_mas2
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas2 { get; set; }

        /// <summary>
        /// altkl_isk_mas3
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas3 { get; set; }

        /// <summary>
        /// altkl_isk_mas4
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas4 { get; set; }

        /// <summary>
        /// altkl_isk_mas5
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas5 { get; set; }

        /// <summary>
        /// altkl_isk_mas6
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas6 { get; set; }

        /// <summary>
        /// altkl_isk_mas7
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas7 { get; set; }

        /// <summary>
        /// altkl_isk_mas8
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas8 { get; set; }

        /// <summary>
        /// altkl_isk_mas9
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas9 { get; set; }

        /// <summary>
        /// altkl_isk_mas10
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas10 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas1
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas1 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas2
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas2 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas3
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas3 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas4
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas4 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas5
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas5 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas6
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas6 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas7
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas7 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas8
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas8 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas9
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas9 { get; set; }

        /// <summary>
        /// altkl_sat_iskmas10
        /// </summary>
        [Description("bit")]
        public bool altkl_sat_iskmas10 { get; set; }

        /// <summary>
        /// altkl_vergisiz_fl
        /// </summary>
        [Description("bit")]
        public bool altkl_vergisiz_fl { get; set; }

        /// <summary>
        /// altkl_fiyat_liste_no
        /// </summary>
        [Description("int")]
        public int altkl_fiyat_liste_no { get; set; }

        /// <summary>
        /// altkl_paket_kod
        /// </summary>
        [Description("nvarchar-25")]
        public string altkl_paket_kod { get; set; }

        /// <summary>
        /// altkl_teslimdepo
        /// </summary>
        [Description("int")]
        public int altkl_teslimdepo { get; set; }

        /// <summary>
        /// altkl_aciklama
        /// </summary>
        [Description("nvarchar-50")]
        public string altkl_aciklama { get; set; }

        /// <summary>
        /// altkl_onaylayan_kullanici
        /// </summary>
        [Description("int")]
        public int altkl_onaylayan_kullanici { get; set; }

        /// <summary>
        /// altkl_durumu
        /// </summary>
        [Description("tinyint")]
        public byte altkl_durumu { get; set; }

        /// <summary>
        /// altkl_satal_talep_RecId_DBCno
        /// </summary>
        [Description("int")]
        public int altkl_satal_talep_RecId_DBCno { get; set; }

        /// <summary>
        /// altkl_satal_talep_RecId_RECno
        /// </summary>
        [Description("int")]
        public int altkl_satal_talep_RecId_RECno { get; set; }

        /// <summary>
        /// altkl_siparis_RecId_DBCno
        /// </summary>
        [Description("int")]
        public int altkl_siparis_RecId_DBCno { get; set; }

        /// <summary>
        /// altkl_siparis_RecId_RECno
        /// </summary>
        [Description("int")]
        public int altkl_siparis_RecId_RECno { get; set; }

        /// <summary>
        /// altkl_prosiparis_RecId_DBCno
        /// </summary>
        [Description("int")]
        public int altkl_prosiparis_RecId_DBCno { get; set; }

        /// <summary>
        /// altkl_prosiparis_RecId_RECno
        /// </summary>
        [Description("int")]
        public int altkl_prosiparis_RecId_RECno { get; set; }
    }
}
