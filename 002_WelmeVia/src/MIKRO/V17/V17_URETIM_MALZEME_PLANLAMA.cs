/*
 * Holds one table row as a plain data object deriving from MIKROBASE, with one public
 * auto-property per column, each tagged with a DescriptionAttribute naming its SQL type. After the
 * 25 shared columns, upl_Guid through upl_Hash, come the columns of this table alone. Codes are
 * nvarchar-25 strings, counters and numbers are int, several selectors are byte, dates are
 * DateTime and quantities are decimal. The class computes nothing, and every value is set
 * independently.
 */
using Newtonsoft.Json;
using WelmeVia;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Every quantity here, including upl_miktar, upl_uret_miktar, upl_sarfmiktari,
    /// upl_rezervasyon_miktari and upl_rezerveden_teslim_edilen, is described as float yet declared
    /// decimal, so the attribute, not the property type, records the column type. Decimal tops out
    /// near ±7.9×10^28 and cannot hold nonzero magnitudes below 10^-28, so float values outside
    /// that band cannot be kept exactly. Nothing ties the quantities together:
    /// upl_rezerveden_teslim_edilen may be set above upl_rezervasyon_miktari. upl_aciklama is
    /// nvarchar-40, narrower than the 90-character descriptions in other classes.
    /// </summary>
    public class V17_URETIM_MALZEME_PLANLAMA : MIKROBASE
    {
        /// <summary>
        /// uniqueidentifier*
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid upl_Guid { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_DBCno { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_SpecRECno { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean upl_iptal { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_fileid { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean upl_hidden { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean upl_kilitli { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean upl_degisti { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_checksum { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_create_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime upl_create_date { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_lastup_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime upl_lastup_date { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string upl_special1 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string upl_special2 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string upl_special3 { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_MainProgramNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string upl_VersionNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string upl_MenuNo { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string upl_MikroSpecial1 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string upl_MikroSpecial2 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string upl_MikroSpecial3 { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_ExternalProgramType { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string upl_ExternalProgramId { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_Hash { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_isemri { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_satirno { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_uretim_tuket { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_kodu { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_fasoncukod { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime upl_har_tarih { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_miktar { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string upl_aciklama { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_depno { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_urstokkod { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_uret_miktar { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_parti_kod { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_lotno { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_sarfturu { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_sarfmiktari { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_safhano { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_PlanlamaTipi { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_nereden { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_hesap_tipi { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime upl_gecerlilik_tarihi { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_rezervasyon_miktari { get; set; }


        /// <summary>
        /// float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_rezerveden_teslim_edilen { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_recete_tanim_kodu { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_recete_cinsi { get; set; }
    }
}
