/*
 * Holds one row of another table in the same property-per-column style as V14_PROFORMA_SIPARISLER,
 * with the same seventeen-column header first and each column's SQL type in its Description
 * attribute. It uses the same pro_ prefix as that class, but equal names do not mean equal shapes:
 * pro_aciklama is nvarchar-50 here and nvarchar-40 there, and pro_durumu is a tinyint in both.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_PROJELER : MIKROBASE
    {
        /// <summary>
        /// The empty constructor leaves every property at its type default until something assigns
        /// it.
        /// </summary>
        public V14_PROJELER()
        {
        }

        [Description("int*")]

        public int pro_RECno { get; set; }

        [Description("int")]

        public int pro_RECid_DBCno { get; set; }

        [Description("int")]

        public int pro_RECid_RECno { get; set; }

        [Description("int")]

        public int pro_SpecRECno { get; set; }

        [Description("bit")]

        public bool pro_iptal { get; set; }

        [Description("int")]

        public int pro_fileid { get; set; }

        [Description("bit")]

        public bool pro_hidden { get; set; }

        [Description("bit")]

        public bool pro_kilitli { get; set; }

        [Description("bit")]

        public bool pro_degisti { get; set; }

        [Description("int")]

        public int pro_checksum { get; set; }

        [Description("int")]

        public int pro_create_user { get; set; }

        [Description("datetime")]

        public DateTime pro_create_date { get; set; }

        [Description("int")]

        public int pro_lastup_user { get; set; }

        [Description("datetime")]

        public DateTime pro_lastup_date { get; set; }

        [Description("nvarchar-4")]

        public string pro_special1 { get; set; }

        [Description("nvarchar-4")]

        public string pro_special2 { get; set; }

        [Description("nvarchar-4")]

        public string pro_special3 { get; set; }

        [Description("nvarchar-25")]

        public string pro_kodu { get; set; }

        /// <summary>
        /// pro_adi allows 40 characters while pro_kodu and the other code columns around it allow
        /// 25; none of these limits is checked by the setters.
        /// </summary>
        [Description("nvarchar-40")]

        public string pro_adi { get; set; }

        [Description("nvarchar-25")]

        public string pro_musterikodu { get; set; }

        [Description("nvarchar-25")]

        public string pro_sormerkodu { get; set; }

        [Description("nvarchar-25")]

        public string pro_bolgekodu { get; set; }

        [Description("nvarchar-25")]

        public string pro_sektorkodu { get; set; }

        [Description("nvarchar-25")]

        public string pro_grupkodu { get; set; }

        [Description("nvarchar-10")]

        public string pro_muh_kod_artikeli { get; set; }

        [Description("tinyint")]

        public byte pro_durumu { get; set; }

        [Description("nvarchar-50")]

        public string pro_aciklama { get; set; }

        /// <summary>
        /// pro_ana_projekodu has the same nvarchar-25 length as pro_kodu, so any pro_kodu value
        /// also fits here.
        /// </summary>
        [Description("nvarchar-25")]

        public string pro_ana_projekodu { get; set; }

        /// <summary>
        /// pro_planlanan_sure is stored as its own int and is not computed from the planned start
        /// and end dates below.
        /// </summary>
        [Description("int")]

        public int pro_planlanan_sure { get; set; }

        /// <summary>
        /// Planned and actual start and end dates are four separate DateTime values; nothing checks
        /// that a start comes before its end, and any left unset stays at DateTime.MinValue.
        /// </summary>
        [Description("datetime")]

        public DateTime pro_planlanan_bastarih { get; set; }

        [Description("datetime")]

        public DateTime pro_planlanan_bittarih { get; set; }

        [Description("datetime")]

        public DateTime pro_gerceklesen_bastarih { get; set; }

        [Description("datetime")]

        public DateTime pro_gerceklesen_bittarih { get; set; }

        [Description("nvarchar-50")]

        public string pro_baslangic_gecikmesebep { get; set; }

        [Description("nvarchar-50")]

        public string pro_bitis_gecikmesebep { get; set; }

        /// <summary>
        /// A float column held as decimal, like every float column in these classes.
        /// </summary>
        [Description("float")]

        public decimal pro_performans_orani { get; set; }

        /// <summary>
        /// pro_teminat and pro_isavansi each use the same three columns: two tinyint values held as
        /// bytes, then a float amount held as a decimal.
        /// </summary>
        [Description("tinyint")]

        public byte pro_teminat_sekli { get; set; }

        [Description("tinyint")]

        public byte pro_teminat_doviz_cinsi { get; set; }

        [Description("float")]

        public decimal pro_teminat { get; set; }

        [Description("tinyint")]

        public byte pro_isavansi_sekli { get; set; }

        [Description("tinyint")]

        public byte pro_isavansi_doviz_cinsi { get; set; }

        [Description("float")]

        public decimal pro_isavansi { get; set; }
    }
}
