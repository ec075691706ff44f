using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One instance is one row of the fixed-asset table, prefixed dem_, with one property per
    /// column and a Description giving the SQL type and text length, "*" marking dem_RECno. Every
    /// amount, rate and quantity column, including dem_tutar and its alternative and original
    /// variants, dem_amortoran and the ufrs amounts, is described as float yet held as decimal, so
    /// values pass through that conversion in both directions. Several column names are cut short,
    /// such as dem_maliyet_artis_mu, dem_satis_zarar_muhk and dem_SermEkgmStsKaz_m; they must keep
    /// that spelling when mapped, while their ufrsfark counterparts further down use the full
    /// forms. The many nvarchar-40 code columns are free strings here, and nothing checks them
    /// against any other table. dem_fatura_tarihi is a non-nullable DateTime, so an asset without
    /// an invoice date would keep DateTime.MinValue, which the SQL datetime type does not accept.
    /// </summary>
    public class V15_DEMIRBASLAR:MIKROBASE
    {
        /// <summary>
        /// An empty constructor, so each property keeps its language default until set: zero,
        /// false, null or DateTime.MinValue.
        /// </summary>
        public V15_DEMIRBASLAR()
        {

        }
        /// <summary>
        /// int*
        /// </summary>
        [Description("int*")]
        public int dem_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_RECid_DBCno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_RECid_RECno { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_SpecRECno { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_iptal { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_fileid { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_hidden { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_kilitli { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_degisti { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_checksum { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_create_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime dem_create_date { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_lastup_user { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime dem_lastup_date { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string dem_special1 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string dem_special2 { get; set; }
        /// <summary>
        /// nvarchar-4
        /// </summary>
        [Description("nvarchar-4")]
        public string dem_special3 { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_kod { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_firmano { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_subeno { get; set; }
        /// <summary>
        /// nvarchar-50
        /// </summary>
        [Description("nvarchar-50")]
        public string dem_isim { get; set; }
        /// <summary>
        /// nvarchar-50
        /// </summary>
        [Description("nvarchar-50")]
        public string dem_aciklama { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte dem_doviz_cinsi { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte dem_vergi { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_amortoran { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte dem_amortip { get; set; }
        /// <summary>
        /// nvarchar-10
        /// </summary>
        [Description("nvarchar-10")]
        public string dem_birim { get; set; }
        /// <summary>
        /// datetime
        /// </summary>
        [Description("datetime")]
        public DateTime dem_fatura_tarihi { get; set; }
        /// <summary>
        /// nvarchar-6
        /// </summary>
        [Description("nvarchar-6")]
        public string dem_fatura_seri { get; set; }
        /// <summary>
        /// int
        /// </summary>
        [Description("int")]
        public int dem_fatura_sira { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_tutar { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_tutar_alternatif { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_tutar_orjinal { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_miktar { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_dagankodu { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_sozlesmekodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_muh_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_birik_amort_muh { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_ydf_muh_kod { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_amorgider_muhkod { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_maliyet_artis_mu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_satis_kar_muhkod { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_satis_zarar_muhk { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_yeni_fon_muhkodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_SermEkgmStsKaz_m { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_amorgidkar_muhkod { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_yatirimtes_muhkod { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_amort_masraf_kodu { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_isl_demirbas_kodu { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_makinatesis_fl { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_emlak_fl { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_izdusum_fl { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_yeni_degyo_fl { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_kistas_fl { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_tesfik_fl { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_atikizdeger_dusu { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_zimmetyeri { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_zimmetcaripers { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_grupkodu { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_SrmmMrkKodu { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte dem_enf_tabii { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_muhgrup_kodu { get; set; }
        /// <summary>
        /// nvarchar-10
        /// </summary>
        [Description("nvarchar-10")]
        public string dem_mkod_artik { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_faydaliOmur_kodu { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_ProjeKodu { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_altfaydali_omur_kodu { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_alternatif_amortoran { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_ufrstutar { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_ufrstutar_alternatif { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_ufrstutar_orjinal { get; set; }
        /// <summary>
        /// tinyint
        /// </summary>
        [Description("tinyint")]
        public byte dem_ufrsamortip { get; set; }
        /// <summary>
        /// nvarchar-25
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_ufrs_omur_kodu { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_ufrsamortoran { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_ufrskistas_fl { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_ufrsfark_muh_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_birik_amort_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_ydf_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_amorgider_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_maliyet_artis_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_satis_kar_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_satis_zarar_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_yeni_fon_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_SermEkgmStsKaz_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_amorgidkar_ufrsfark_kodu { get; set; }
        /// <summary>
        /// nvarchar-40
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_yatirimtes_ufrsfark_kodu { get; set; }
        /// <summary>
        /// float
        /// </summary>
        [Description("float")]
        public decimal dem_otv_tutar { get; set; }
        /// <summary>
        /// bit
        /// </summary>
        [Description("bit")]
        public bool dem_otv_maliyete_eklensin_fl { get; set; }
    }
}
