/*
 * Holds one table row as a plain data object: each column is a public auto-property, and the class
 * adds no methods or checks beyond what MIKROBASE supplies. Each property carries a
 * DescriptionAttribute whose text gives the SQL column type and, for nvarchar, its declared
 * length. That text, not the CLR type, tells which column type was meant. The first 25 properties,
 * chz_Guid through chz_Hash, repeat the column set shared by the other classes here, and the rest
 * belong to this table alone. Value-type properties cannot be null, so a new instance starts with
 * numbers at 0, flags at false and dates at DateTime.MinValue, which falls before the earliest
 * value a SQL datetime column accepts.
 */
using Newtonsoft.Json;
using WelmeVia;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Types map the same way throughout: bit to Boolean, tinyint to byte (both span 0 to 255), int
    /// to int, datetime to DateTime, nvarchar-N to string and float to decimal. Decimal only
    /// reaches about ±7.9×10^28, so a float value beyond that cannot be held. Declared lengths are
    /// not enforced: chz_serino accepts a 60-character string even though its text says
    /// nvarchar-50. chz_lotno is a string here, while upl_lotno is an int. Paired members such as
    /// chz_HGS_fl and chz_HGS_no, or the baslangic/bitis dates, are set independently, and nothing
    /// keeps them consistent or ordered.
    /// </summary>
    public class V17_STOK_SERINO_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// uniqueidentifier*
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid chz_Guid { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_DBCno { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_Spec_Rec_no { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_iptal { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_fileid { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_hidden { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_kilitli { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_degisti { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_checksum { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_create_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_create_date { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_lastup_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_lastup_date { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string chz_special1 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string chz_special2 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string chz_special3 { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_MainProgramNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string chz_VersionNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string chz_MenuNo { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string chz_MikroSpecial1 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string chz_MikroSpecial2 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string chz_MikroSpecial3 { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte chz_ExternalProgramType { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string chz_ExternalProgramId { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_Hash { get; set; }


        /// <summary>
        /// nvarchar-50
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string chz_serino { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_stok_kodu { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_grup_kodu { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_Tuktckodu { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_GrnBasTarihi { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_GrnBitTarihi { get; set; }


        /// <summary>
        /// nvarchar-80
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public string chz_aciklama1 { get; set; }


        /// <summary>
        /// nvarchar-80
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public string chz_aciklama2 { get; set; }


        /// <summary>
        /// nvarchar-80
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public string chz_aciklama3 { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_al_tarih { get; set; }


        /// <summary>
        /// nvarchar-20
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string chz_al_evr_seri { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_al_evr_sira { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_al_cari_kodu { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_al_wd_tarih { get; set; }


        /// <summary>
        /// nvarchar-20
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string chz_al_wd_evr_seri { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_al_wd_evr_sira { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_st_tarih { get; set; }


        /// <summary>
        /// nvarchar-20
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string chz_st_evr_seri { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_st_evr_sira { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_st_cari_kodu { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_st_wd_tarih { get; set; }


        /// <summary>
        /// nvarchar-20
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string chz_st_wd_evr_seri { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_st_wd_evr_sira { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_brut_fiati { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_al_fiati_ana { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_al_fiati_alt { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_al_fiati_orj { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_st_fiati_ana { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_st_fiati_alt { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_st_fiati_orj { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_parca_garantisi { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_parca_serino { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_parca_garanti_baslangic { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_parca_garanti_bitis { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte chz_makina_tipi { get; set; }


        /// <summary>
        /// nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string chz_model_yili { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_kiraya_acilma_tarihi { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_musteri_garanti_baslangic { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_musteri_garanti_bitis { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_demirbas_kodu { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_tescil_tarihi { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte chz_bakim_tipi { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_bakim_tarihi { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int chz_ara_bakim_sayisi { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte chz_bakim_peryodu { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte chz_sayac_tipi { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_son_sayac_degeri { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_motor_seri_no { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_sase_no { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_HGS_fl { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_HGS_no { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_OGS_fl { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_OGS_no { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string chz_ruhsat_no { get; set; }


        /// <summary>
        /// nvarchar-50
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string chz_ruhsat_sahibi { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean chz_rehin_fl { get; set; }


        /// <summary>
        /// nvarchar-100
        /// </summary>
        [System.ComponentModel.Description("nvarchar-100")]
        public string chz_rehin_nedeni { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_sifirlama_oncesi_sayac { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_devir_servis_sayac { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal chz_devir_servis_peryodu { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime chz_uretim_tarihi { get; set; }


        /// <summary>
        /// nvarchar-50
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string chz_lotno { get; set; }
    }
}
