/*
 * Holds one table row as a plain data object: every column is a public auto-property on a class
 * deriving from MIKROBASE, with a DescriptionAttribute giving the SQL type and, for nvarchar, its
 * length. The class has no behaviour of its own, so its values change only through the setters.
 * The first 25 properties, uh_Guid through uh_Hash, repeat the column set shared by the other
 * classes, and only uh_kod and uh_aciklama follow.
 */
using Newtonsoft.Json;
using WelmeVia;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Up to its code and description columns, this class has the same shape as
    /// V17_URETIM_GECIKME_NEDENLERI. uh_kod at nvarchar-25 and uh_aciklama at nvarchar-90 match
    /// GckNdn_kod and GckNdn_aciklama in type and declared width, but that class's flag and tinyint
    /// columns do not appear here. Only uh_Guid carries the asterisked uniqueidentifier*
    /// description. Value-type properties cannot be null, so uh_create_date and uh_lastup_date stay
    /// at DateTime.MinValue until set, which falls before the earliest value a SQL datetime column
    /// accepts.
    /// </summary>
    public class V17_URETIM_HATALARI : MIKROBASE
    {
        /// <summary>
        /// uniqueidentifier*
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid uh_Guid { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_DBCno { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_SpecRECNo { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean uh_iptal { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_fileid { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean uh_hidden { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean uh_kilitli { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean uh_degisti { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_CheckSum { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_create_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime uh_create_date { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_lastup_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime uh_lastup_date { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string uh_special1 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string uh_special2 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string uh_special3 { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_MainProgramNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string uh_VersionNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string uh_MenuNo { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string uh_MikroSpecial1 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string uh_MikroSpecial2 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string uh_MikroSpecial3 { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte uh_ExternalProgramType { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string uh_ExternalProgramId { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_Hash { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string uh_kod { get; set; }


        /// <summary>
        /// nvarchar-90
        /// </summary>
        [System.ComponentModel.Description("nvarchar-90")]
        public string uh_aciklama { get; set; }
    }
}
