/*
 * Holds one record of 54 columns as get/set properties, each tagged through Description with its
 * SQL Server type text. After the 25-property block shared with the sibling classes, under the
 * ssip_ prefix, come int, datetime, nvarchar and float-tagged decimal columns of its own,
 * including a second uniqueidentifier. The class computes nothing: values such as ssip_miktar,
 * ssip_b_fiyat and ssip_tutar are each stored independently as given.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    public class V17_DEPOLAR_ARASI_SIPARISLER : MIKROBASE
    { 
        /// <summary>
        /// Creates an empty record: all six DateTime properties start at DateTime.MinValue, every
        /// decimal at 0 and every string null.
        /// </summary>
        public V17_DEPOLAR_ARASI_SIPARISLER() { }

        [Description("uniqueidentifier*")]
        public Guid ssip_Guid { set; get; }

        [Description("int")]
        public int ssip_DBCno { set; get; }

        [Description("int")]
        public int ssip_SpecRECno { set; get; }

        [Description("bit")]
        public bool ssip_iptal { set; get; }

        [Description("int")]
        public int ssip_fileid { set; get; }

        [Description("bit")]
        public bool ssip_hidden { set; get; }

        [Description("bit")]
        public bool ssip_kilitli { set; get; }

        [Description("bit")]
        public bool ssip_degisti { set; get; }

        [Description("int")]
        public int ssip_checksum { set; get; }

        [Description("int")]
        public int ssip_create_user { set; get; }

        [Description("datetime")]
        public DateTime ssip_create_date { set; get; }

        [Description("int")]
        public int ssip_lastup_user { set; get; }

        [Description("datetime")]
        public DateTime ssip_lastup_date { set; get; }

        [Description("nvarchar-127")]
        public string ssip_special1 { set; get; }

        [Description("nvarchar-127")]
        public string ssip_special2 { set; get; }

        [Description("nvarchar-127")]
        public string ssip_special3 { set; get; }

        [Description("int")]
        public int ssip_MainProgramNo { set; get; }

        [Description("nvarchar-10")]
        public string ssip_VersionNo { set; get; }

        [Description("nvarchar-10")]
        public string ssip_MenuNo { set; get; }

        [Description("nvarchar-40")]
        public string ssip_MikroSpecial1 { set; get; }

        [Description("nvarchar-40")]
        public string ssip_MikroSpecial2 { set; get; }

        [Description("nvarchar-40")]
        public string ssip_MikroSpecial3 { set; get; }

        [Description("tinyint")]
        public byte ssip_ExternalProgramType { set; get; }

        [Description("nvarchar-127")]
        public string ssip_ExternalProgramId { set; get; }

        [Description("int")]
        public int ssip_Hash { set; get; }

        [Description("int")]
        public int ssip_firmano { set; get; }

        [Description("int")]
        public int ssip_subeno { set; get; }

        /// <summary>
        /// This and three later DateTime columns belong to this class; being non-nullable, none can
        /// hold an empty column value, and an unset one reads as DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime ssip_tarih { set; get; }

        [Description("datetime")]
        public DateTime ssip_teslim_tarih { set; get; }

        /// <summary>
        /// ssip_evrakno_seri (nvarchar-20) and ssip_evrakno_sira (int) are separate properties with
        /// no combined form in this class.
        /// </summary>
        [Description("nvarchar-20")]
        public string ssip_evrakno_seri { set; get; }

        [Description("int")]
        public int ssip_evrakno_sira { set; get; }

        [Description("int")]
        public int ssip_satirno { set; get; }

        [Description("nvarchar-50")]
        public string ssip_belgeno { set; get; }

        [Description("datetime")]
        public DateTime ssip_belge_tarih { set; get; }

        [Description("nvarchar-25")]
        public string ssip_stok_kod { set; get; }

        /// <summary>
        /// These decimal columns are tagged float; a double read from them needs conversion to
        /// decimal, which fails for magnitudes above about 7.9e28.
        /// </summary>
        [Description("float")]
        public decimal ssip_miktar { set; get; }

        [Description("float")]
        public decimal ssip_b_fiyat { set; get; }

        [Description("float")]
        public decimal ssip_tutar { set; get; }

        [Description("float")]
        public decimal ssip_teslim_miktar { set; get; }

        [Description("nvarchar-50")]
        public string ssip_aciklama { set; get; }

        /// <summary>
        /// ssip_girdepo and ssip_cikdepo are two plain int columns that nothing in the class
        /// compares or validates.
        /// </summary>
        [Description("int")]
        public int ssip_girdepo { set; get; }

        [Description("int")]
        public int ssip_cikdepo { set; get; }

        [Description("bit")]
        public bool ssip_kapat_fl { set; get; }

        [Description("tinyint")]
        public byte ssip_birim_pntr { set; get; }

        [Description("int")]
        public int ssip_fiyat_liste_no { set; get; }

        /// <summary>
        /// Tagged uniqueidentifier without the asterisk that ssip_Guid carries.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid ssip_stal_uid { set; get; }

        [Description("nvarchar-25")]
        public string ssip_paket_kod { set; get; }

        [Description("nvarchar-25")]
        public string ssip_kapatmanedenkod { set; get; }

        [Description("nvarchar-25")]
        public string ssip_projekodu { set; get; }

        [Description("nvarchar-25")]
        public string ssip_sormerkezi { set; get; }

        [Description("datetime")]
        public DateTime ssip_gecerlilik_tarihi { set; get; }

        [Description("float")]
        public decimal ssip_rezervasyon_miktari { set; get; }

        [Description("float")]
        public decimal ssip_rezerveden_teslim_edilen { set; get; }

        /// <summary>
        /// A second decimal held apart from ssip_miktar; no property derives one from the other.
        /// </summary>
        [Description("float")]
        public decimal ssip_miktar2 { set; get; }
    }
}
