/*
 * Defines a row shape whose columns all start with ssip_. Each column is an auto-property tagged
 * with a Description giving its SQL-style type. There is no behaviour: a caller fills the
 * properties one by one, and nothing checks lengths, ranges or relations between fields. The
 * Description text, not the CLR type, records the column type, so "float" fields are decimal and
 * "tinyint" fields are byte.
 */
namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Derives from MIKROBASE and adds only typed properties.
    /// </summary>
    public class V14_DEPOLAR_ARASI_SIPARISLER : MIKROBASE
    {
        /// <summary>
        /// The constructor does nothing, so all columns start at their defaults, dates included at
        /// DateTime.MinValue.
        /// </summary>
        public V14_DEPOLAR_ARASI_SIPARISLER()
        {
        }

        /// <summary>
        /// The "int*" marker appears only on this record-number column, which sets it apart from
        /// the plain "int" columns.
        /// </summary>
        [Description("int*")]
        public int ssip_RECno { get; set; }

        [Description("int")]
        public int ssip_RECid_DBCno { get; set; }

        [Description("int")]
        public int ssip_RECid_RECno { get; set; }

        [Description("int")]
        public int ssip_SpecRECno { get; set; }

        [Description("bit")]
        public bool ssip_iptal { get; set; }

        [Description("int")]
        public int ssip_fileid { get; set; }

        [Description("bit")]
        public bool ssip_hidden { get; set; }

        [Description("bit")]
        public bool ssip_kilitli { get; set; }

        [Description("bit")]
        public bool ssip_degisti { get; set; }

        [Description("int")]
        public int ssip_checksum { get; set; }

        [Description("int")]
        public int ssip_create_user { get; set; }

        [Description("datetime")]
        public DateTime ssip_create_date { get; set; }

        [Description("int")]
        public int ssip_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime ssip_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string ssip_special1 { get; set; }

        [Description("nvarchar-4")]
        public string ssip_special2 { get; set; }

        [Description("nvarchar-4")]
        public string ssip_special3 { get; set; }

        [Description("int")]
        public int ssip_firmano { get; set; }

        [Description("int")]
        public int ssip_subeno { get; set; }

        /// <summary>
        /// The two dates are independent: nothing requires ssip_teslim_tarih to be on or after
        /// ssip_tarih.
        /// </summary>
        [Description("datetime")]
        public DateTime ssip_tarih { get; set; }

        [Description("datetime")]
        public DateTime ssip_teslim_tarih { get; set; }

        [Description("nvarchar-6")]
        public string ssip_evrakno_seri { get; set; }

        [Description("int")]
        public int ssip_evrakno_sira { get; set; }

        [Description("int")]
        public int ssip_satirno { get; set; }

        [Description("nvarchar-20")]
        public string ssip_belgeno { get; set; }

        [Description("datetime")]
        public DateTime ssip_belge_tarih { get; set; }

        [Description("nvarchar-25")]
        public string ssip_stok_kod { get; set; }

        /// <summary>
        /// Nothing derives ssip_tutar from quantity and unit price. With ssip_miktar 3 and
        /// ssip_b_fiyat 2.5, ssip_tutar stays 0 until it is assigned.
        /// </summary>
        [Description("float")]
        public decimal ssip_miktar { get; set; }

        [Description("float")]
        public decimal ssip_b_fiyat { get; set; }

        [Description("float")]
        public decimal ssip_tutar { get; set; }

        /// <summary>
        /// ssip_teslim_miktar is not compared with ssip_miktar, so a larger delivered amount is
        /// accepted.
        /// </summary>
        [Description("float")]
        public decimal ssip_teslim_miktar { get; set; }

        [Description("nvarchar-50")]
        public string ssip_aciklama { get; set; }

        /// <summary>
        /// Both depot numbers are plain ints that default to 0, and equal values are not rejected.
        /// </summary>
        [Description("int")]
        public int ssip_girdepo { get; set; }

        [Description("int")]
        public int ssip_cikdepo { get; set; }

        [Description("bit")]
        public bool ssip_kapat_fl { get; set; }

        /// <summary>
        /// A byte holds 0–255, which matches the "tinyint" description.
        /// </summary>
        [Description("tinyint")]
        public byte ssip_birim_pntr { get; set; }

        [Description("int")]
        public int ssip_fiyat_liste_no { get; set; }

        /// <summary>
        /// This property and ssip_stalRecId_RECno form a pair of separately set ints with no link
        /// enforced between them.
        /// </summary>
        [Description("int")]
        public int ssip_stalRecId_DBCno { get; set; }

        [Description("int")]
        public int ssip_stalRecId_RECno { get; set; }

        [Description("nvarchar-25")]
        public string ssip_paket_kod { get; set; }

        [Description("nvarchar-25")]
        public string ssip_kapatmanedenkod { get; set; }

        [Description("nvarchar-25")]
        public string ssip_projekodu { get; set; }
        
        /// <summary>
        /// Like the other nvarchar columns, the 25-character length in the description is not
        /// checked when the property is set.
        /// </summary>
        [Description("nvarchar-25")]
        public string ssip_sormerkezi { get; set; }

    }
}
