/*
 * Holds one row of data as plain auto-properties on a MIKROBASE subclass, tagged the same way as
 * V15_PROFORMA_SIPARISLER: int, bit, tinyint, datetime, nvarchar and float become int, bool, byte,
 * DateTime, string and decimal. There is no logic, validation or call order; each property is read
 * or set on its own, and unset values keep their type defaults.
 */
using System;
using WelmeVia.MIKRO.V14;

namespace WelmeVia.MIKRO.V15
{
    public class V15_PROJELER : MIKROBASE
    {
        [System.ComponentModel.Description("int*")]
        public int pro_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_RECid_RECno { get; set; }

        /// <summary>
        /// Spelled pro_SpecRECno here against pro_SpecRecNo in V15_PROFORMA_SIPARISLER; the other
        /// sixteen properties from pro_RECno to pro_special3 match that class name for name and tag
        /// for tag, so this is the one a single case-sensitive lookup misses.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pro_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_special3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string pro_adi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_musterikodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_sormerkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_bolgekodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_sektorkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_grupkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string pro_muh_kod_artikeli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_durumu { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string pro_aciklama { get; set; }

        /// <summary>
        /// Carries the same nvarchar-25 tag as pro_kodu, but nothing here ties the two together;
        /// the string is stored as given, with null as the default and no length check.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_ana_projekodu { get; set; }

        /// <summary>
        /// A plain int, while the four planned and actual dates after it are DateTime; none is
        /// derived from another, so changing the dates leaves this value untouched, and an unset
        /// date stays at default(DateTime), below SQL Server's datetime range.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pro_planlanan_sure { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_planlanan_bastarih { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_planlanan_bittarih { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_gerceklesen_bastarih { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_gerceklesen_bittarih { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string pro_baslangic_gecikmesebep { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string pro_bitis_gecikmesebep { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_performans_orani { get; set; }

        /// <summary>
        /// Two groups of three follow the same shape, a sekli byte, a doviz_cinsi byte and a
        /// float-tagged decimal: pro_teminat_* and then pro_isavansi_*; the bytes limit each code
        /// to 0 to 255, and the amounts start at 0m.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte pro_teminat_sekli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_teminat_doviz_cinsi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_teminat { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isavansi_sekli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isavansi_doviz_cinsi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_isavansi { get; set; }
    }
}
