/*
 * Holds one row of ihr_ columns as plain public properties, each with a Description naming its SQL
 * Server type and any nvarchar length. The first sixteen properties repeat the sequence used by
 * the other classes in this namespace. After them come codes, tinyint selectors, dates and party
 * references, with no validation or links between them. Values are set one by one after the empty
 * constructor runs.
 */
using WelmeVia.MIKRO.V16;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_IHRACAT_DOSYALARI : MIKROBASE
    {
        public V16_IHRACAT_DOSYALARI() { }

        /// <summary>
        /// This is the only Description in this class that ends in an asterisk. The value is
        /// Guid.Empty until assigned.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid ihr_Guid { get; set; }

        [Description("int")]
        public int ihr_DBCno { get; set; }

        [Description("int")]
        public int ihr_SpecRecNo { get; set; }

        [Description("bit")]
        public bool ihr_iptal { get; set; }

        [Description("int")]
        public int ihr_fileid { get; set; }

        [Description("bit")]
        public bool ihr_hidden { get; set; }

        [Description("bit")]
        public bool ihr_kilitli { get; set; }

        [Description("bit")]
        public bool ihr_degisti { get; set; }

        [Description("int")]
        public int ihr_checksum { get; set; }

        [Description("int")]
        public int ihr_create_user { get; set; }

        [Description("datetime")]
        public DateTime ihr_create_date { get; set; }

        [Description("int")]
        public int ihr_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime ihr_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public String ihr_special1 { get; set; }

        [Description("nvarchar-4")]
        public String ihr_special2 { get; set; }

        [Description("nvarchar-4")]
        public String ihr_special3 { get; set; }

        [Description("int")]
        public int ihr_firmano { get; set; }

        [Description("int")]
        public int ihr_subeno { get; set; }

        [Description("nvarchar-25")]
        public String ihr_kodu { get; set; }

        [Description("nvarchar-40")]
        public String ihr_ismi { get; set; }

        [Description("nvarchar-25")]
        public String ihr_Satici { get; set; }

        /// <summary>
        /// A tinyint plus nvarchar-4 pair like this one appears again for the Cikis and Mense
        /// fields. The class keeps all three pairs independent, so setting one does not touch the
        /// others.
        /// </summary>
        [Description("tinyint")]
        public byte ihr_UlkeTipi { get; set; }

        [Description("nvarchar-4")]
        public String ihr_UlkeKodu { get; set; }

        [Description("nvarchar-4")]
        public String ihr_GumrukKodu { get; set; }

        [Description("tinyint")]
        public byte ihr_TeslimSekli { get; set; }

        [Description("tinyint")]
        public byte ihr_OdemeSekli { get; set; }

        [Description("tinyint")]
        public byte ihr_carigrupno { get; set; }

        /// <summary>
        /// Every tinyint here is held in a byte, so values run from 0 to 255, the same range as the
        /// column. Which codes are used is not defined in this class.
        /// </summary>
        [Description("tinyint")]
        public byte ihr_DovizCinsi { get; set; }

        [Description("nvarchar-25")]
        public String ihr_AraciBanka { get; set; }

        /// <summary>
        /// This starts as DateTime.MinValue, which is earlier than SQL Server datetime allows,
        /// until a date is assigned.
        /// </summary>
        [Description("datetime")]
        public DateTime ihr_GCB_Tarihi { get; set; }

        [Description("nvarchar-30")]
        public String ihr_GCB_No { get; set; }

        [Description("tinyint")]
        public byte ihr_Tasima { get; set; }

        [Description("nvarchar-20")]
        public String ihr_VasitaNo { get; set; }

        [Description("nvarchar-25")]
        public String ihr_Nakliyeci { get; set; }

        [Description("nvarchar-25")]
        public String ihr_GumrukMusaviri { get; set; }

        /// <summary>
        /// Like ihr_GCB_Tarihi, this date has no link to the other dates and no default beyond
        /// DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime ihr_Intac_Tarihi { get; set; }

        [Description("tinyint")]
        public byte ihr_Cikis_UlkeTipi { get; set; }

        [Description("nvarchar-4")]
        public String ihr_Cikis_ulkekodu { get; set; }

        [Description("tinyint")]
        public byte ihr_Mense_UlkeTipi { get; set; }

        [Description("nvarchar-4")]
        public String ihr_Mense_ulkekodu { get; set; }

        [Description("nvarchar-25")]
        public String ihr_Araci_CariKodu { get; set; }

        [Description("nvarchar-25")]
        public String ihr_Akreditif { get; set; }

        /// <summary>
        /// This is a byte limited to 0 to 255, and its allowed codes are decided outside this
        /// class.
        /// </summary>
        [Description("tinyint")]
        public byte ihr_GCB_ETGB { get; set; }

    }
}
