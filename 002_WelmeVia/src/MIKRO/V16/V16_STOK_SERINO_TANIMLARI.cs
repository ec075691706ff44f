/*
 * Models one row of STOK_SERINO_TANIMLARI as a flat set of auto-properties with no behaviour. It
 * is the widest V16 class here. The bookkeeping columns come first, with the same types as in the
 * other V16 tables, followed by the table's own fields. Those fields mix strings of several
 * declared lengths (20, 25, 50, 80, 100), many DateTime columns, float columns held as decimal and
 * tinyint columns held as byte. Each value-type property has a value even when it is never
 * assigned, so a consumer cannot tell a zero or DateTime.MinValue that was read from one that was
 * never set.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the STOK_SERINO_TANIMLARI table in ERP version 16: the columns of the Ortak STOK_SERINO_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_STOK_SERINO_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Passes straight to the MIKROBASE constructor. The class itself gives no property an
        /// initial value.
        /// </summary>
        public V16_STOK_SERINO_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// The asterisk appears only on this Guid, as it does on the first property of every row
        /// class shown here. No other column in this class carries one.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid chz_Guid { get; set; }

        [Description("int")]
        public int chz_DBCno { get; set; }

        /// <summary>
        /// Spelled chz_Spec_Rec_no rather than the SpecRECno form used by the price-list tables.
        /// Because values are copied in by name, renaming this property to match the others would
        /// stop it from matching its column.
        /// </summary>
        [Description("int")]
        public int chz_Spec_Rec_no { get; set; }

        [Description("bit")]
        public bool chz_iptal { get; set; }

        [Description("int")]
        public int chz_fileid { get; set; }

        [Description("bit")]
        public bool chz_hidden { get; set; }

        [Description("bit")]
        public bool chz_kilitli { get; set; }

        [Description("bit")]
        public bool chz_degisti { get; set; }

        [Description("int")]
        public int chz_checksum { get; set; }

        [Description("int")]
        public int chz_create_user { get; set; }

        [Description("datetime")]
        public DateTime chz_create_date { get; set; }

        [Description("int")]
        public int chz_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime chz_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string chz_special1 { get; set; }

        [Description("nvarchar-4")]
        public string chz_special2 { get; set; }

        [Description("nvarchar-4")]
        public string chz_special3 { get; set; }

        /// <summary>
        /// chz_serino is declared nvarchar-50, twice the 25 of chz_stok_kodu and the other code
        /// columns. Any length check has to take that figure from this Description, since the
        /// string property itself has no limit.
        /// </summary>
        [Description("nvarchar-50")]
        public string chz_serino { get; set; }

        [Description("nvarchar-25")]
        public string chz_stok_kodu { get; set; }

        [Description("nvarchar-25")]
        public string chz_grup_kodu { get; set; }

        [Description("nvarchar-25")]
        public string chz_Tuktckodu { get; set; }

        /// <summary>
        /// Many DateTime columns follow, all non-nullable. An unset date reads as DateTime.MinValue
        /// rather than null, so code that tests for a missing date has to compare against that
        /// value or against whatever the filling code writes instead.
        /// </summary>
        [Description("datetime")]
        public DateTime chz_GrnBasTarihi { get; set; }

        [Description("datetime")]
        public DateTime chz_GrnBitTarihi { get; set; }

        [Description("nvarchar-80")]
        public string chz_aciklama1 { get; set; }

        [Description("nvarchar-80")]
        public string chz_aciklama2 { get; set; }

        [Description("nvarchar-80")]
        public string chz_aciklama3 { get; set; }

        [Description("datetime")]
        public DateTime chz_al_tarih { get; set; }

        [Description("nvarchar-20")]
        public string chz_al_evr_seri { get; set; }

        [Description("int")]
        public int chz_al_evr_sira { get; set; }

        [Description("nvarchar-25")]
        public string chz_al_cari_kodu { get; set; }

        [Description("datetime")]
        public DateTime chz_al_wd_tarih { get; set; }

        [Description("nvarchar-20")]
        public string chz_al_wd_evr_seri { get; set; }

        [Description("int")]
        public int chz_al_wd_evr_sira { get; set; }

        [Description("datetime")]
        public DateTime chz_st_tarih { get; set; }

        [Description("nvarchar-20")]
        public string chz_st_evr_seri { get; set; }

        [Description("int")]
        public int chz_st_evr_sira { get; set; }

        [Description("nvarchar-25")]
        public string chz_st_cari_kodu { get; set; }

        [Description("datetime")]
        public DateTime chz_st_wd_tarih { get; set; }

        [Description("nvarchar-20")]
        public string chz_st_wd_evr_seri { get; set; }

        [Description("int")]
        public int chz_st_wd_evr_sira { get; set; }

        /// <summary>
        /// The price columns from here on are float in SQL Server but decimal here. A double
        /// outside decimal's range of about ±7.9e28 cannot be stored in these properties.
        /// </summary>
        [Description("float")]
        public decimal chz_brut_fiati { get; set; }

        [Description("float")]
        public decimal chz_al_fiati_ana { get; set; }

        [Description("float")]
        public decimal chz_al_fiati_alt { get; set; }

        [Description("float")]
        public decimal chz_al_fiati_orj { get; set; }

        [Description("float")]
        public decimal chz_st_fiati_ana { get; set; }

        [Description("float")]
        public decimal chz_st_fiati_alt { get; set; }

        [Description("float")]
        public decimal chz_st_fiati_orj { get; set; }

        [Description("bit")]
        public bool chz_parca_garantisi { get; set; }

        [Description("nvarchar-25")]
        public string chz_parca_serino { get; set; }

        [Description("datetime")]
        public DateTime chz_parca_garanti_baslangic { get; set; }

        [Description("datetime")]
        public DateTime chz_parca_garanti_bitis { get; set; }

        /// <summary>
        /// tinyint columns map to byte, so their values run from 0 to 255. The class defines no
        /// named values for them, so their meaning lives in the code that uses them.
        /// </summary>
        [Description("tinyint")]
        public byte chz_makina_tipi { get; set; }

        [Description("nvarchar-4")]
        public string chz_model_yili { get; set; }

        [Description("datetime")]
        public DateTime chz_kiraya_acilma_tarihi { get; set; }

        [Description("datetime")]
        public DateTime chz_musteri_garanti_baslangic { get; set; }

        [Description("datetime")]
        public DateTime chz_musteri_garanti_bitis { get; set; }

        [Description("nvarchar-25")]
        public string chz_demirbas_kodu { get; set; }

        [Description("datetime")]
        public DateTime chz_tescil_tarihi { get; set; }

        [Description("tinyint")]
        public byte chz_bakim_tipi { get; set; }

        [Description("datetime")]
        public DateTime chz_bakim_tarihi { get; set; }

        [Description("int")]
        public int chz_ara_bakim_sayisi { get; set; }

        [Description("tinyint")]
        public byte chz_bakim_peryodu { get; set; }

        [Description("tinyint")]
        public byte chz_sayac_tipi { get; set; }

        [Description("float")]
        public decimal chz_son_sayac_degeri { get; set; }

        [Description("nvarchar-25")]
        public string chz_motor_seri_no { get; set; }

        [Description("nvarchar-25")]
        public string chz_sase_no { get; set; }

        [Description("bit")]
        public bool chz_HGS_fl { get; set; }

        [Description("nvarchar-25")]
        public string chz_HGS_no { get; set; }

        [Description("bit")]
        public bool chz_OGS_fl { get; set; }

        [Description("nvarchar-25")]
        public string chz_OGS_no { get; set; }

        [Description("nvarchar-25")]
        public string chz_ruhsat_no { get; set; }

        [Description("nvarchar-50")]
        public string chz_ruhsat_sahibi { get; set; }

        [Description("bit")]
        public bool chz_rehin_fl { get; set; }

        /// <summary>
        /// chz_rehin_nedeni is the only nvarchar-100 column in this class. A length read from its
        /// Description gives 100, the largest in this table.
        /// </summary>
        [Description("nvarchar-100")]
        public string chz_rehin_nedeni { get; set; }

        [Description("float")]
        public decimal chz_sifirlama_oncesi_sayac { get; set; }

        [Description("float")]
        public decimal chz_devir_servis_sayac { get; set; }

        [Description("float")]
        public decimal chz_devir_servis_peryodu { get; set; }

        [Description("datetime")]
        public DateTime chz_uretim_tarihi { get; set; }

        [Description("nvarchar-50")]
        public string chz_lotno { get; set; }
    }
}
