/*
 * Holds one table row as a plain data object deriving from MIKROBASE: each column is a public
 * auto-property tagged with a DescriptionAttribute naming its SQL type. The first 25 properties,
 * GckNdn_Guid through GckNdn_Hash, follow the shared column set of the other classes here. Some
 * spellings differ only in case from their counterparts elsewhere, as GckNdn_SpecRECNo and
 * GckNdn_CheckSum do from chz_Spec_Rec_no and chz_checksum. Only four properties belong to this
 * class alone.
 */
using Newtonsoft.Json;
using WelmeVia;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// GckNdn_kod is an nvarchar-25 string, the same declared width as opg_GecikmeKodu in
    /// V17_URETIM_OPERASYON_GECIKMELERI, so a value that fits one fits the other; neither setter
    /// checks the length. GckNdn_aciklama allows 90 characters. GckNdn_MaliyeteEtkiTipi is a byte,
    /// which matches tinyint's 0 to 255 range exactly, so any stored value round-trips without
    /// loss; nothing here defines which numbers are meaningful. GckNdn_PersonelKaynakli_fl is a
    /// plain Boolean and starts as false on a new instance.
    /// </summary>
    public class V17_URETIM_GECIKME_NEDENLERI : MIKROBASE
    {
        /// <summary>
        /// uniqueidentifier*
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid GckNdn_Guid { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_DBCno { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_SpecRECNo { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean GckNdn_iptal { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_fileid { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean GckNdn_hidden { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean GckNdn_kilitli { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean GckNdn_degisti { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_CheckSum { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_create_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime GckNdn_create_date { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_lastup_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime GckNdn_lastup_date { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string GckNdn_special1 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string GckNdn_special2 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string GckNdn_special3 { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_MainProgramNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string GckNdn_VersionNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string GckNdn_MenuNo { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string GckNdn_MikroSpecial1 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string GckNdn_MikroSpecial2 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string GckNdn_MikroSpecial3 { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte GckNdn_ExternalProgramType { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string GckNdn_ExternalProgramId { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_Hash { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string GckNdn_kod { get; set; }


        /// <summary>
        /// nvarchar-90
        /// </summary>
        [System.ComponentModel.Description("nvarchar-90")]
        public string GckNdn_aciklama { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean GckNdn_PersonelKaynakli_fl { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte GckNdn_MaliyeteEtkiTipi { get; set; }
    }
}
