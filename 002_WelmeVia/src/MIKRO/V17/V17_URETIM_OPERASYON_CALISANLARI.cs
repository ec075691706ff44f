/*
 * Holds one table row as a plain data object deriving from MIKROBASE, with one public
 * auto-property per column and a DescriptionAttribute giving each column's SQL type. After the 25
 * shared columns, opc_Guid through opc_Hash, come three of its own: opc_OpTamam_uid,
 * opc_PersonelKodu and opc_CalistigiSure. The class holds no logic, so nothing here checks how
 * these values relate to each other.
 */
using Newtonsoft.Json;
using WelmeVia;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// opc_OpTamam_uid is a second Guid, described as plain uniqueidentifier without the asterisk
    /// that only opc_Guid carries. V17_URETIM_OPERASYON_GECIKMELERI declares opg_OpTamam_uid with
    /// the same type and description, the only class-specific column the two share by name suffix.
    /// opc_PersonelKodu is an nvarchar-25 string, and the setter does not enforce that width.
    /// opc_CalistigiSure is a 32-bit int, so it holds up to 2,147,483,647 in whatever unit the
    /// column uses, and it accepts negative values because nothing checks the sign.
    /// </summary>
    public class V17_URETIM_OPERASYON_CALISANLARI : MIKROBASE
    {
        /// <summary>
        /// uniqueidentifier*
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid opc_Guid { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_DBCno { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_SpecRECNo { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean opc_iptal { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_fileid { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean opc_hidden { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean opc_kilitli { get; set; }


        /// <summary>
        /// bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public Boolean opc_degisti { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_CheckSum { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_create_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime opc_create_date { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_lastup_user { get; set; }


        /// <summary>
        /// datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime opc_lastup_date { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string opc_special1 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string opc_special2 { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string opc_special3 { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_MainProgramNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string opc_VersionNo { get; set; }


        /// <summary>
        /// nvarchar-10
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string opc_MenuNo { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string opc_MikroSpecial1 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string opc_MikroSpecial2 { get; set; }


        /// <summary>
        /// nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string opc_MikroSpecial3 { get; set; }


        /// <summary>
        /// tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte opc_ExternalProgramType { get; set; }


        /// <summary>
        /// nvarchar-127
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string opc_ExternalProgramId { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_Hash { get; set; }


        /// <summary>
        /// uniqueidentifier
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid opc_OpTamam_uid { get; set; }


        /// <summary>
        /// nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string opc_PersonelKodu { get; set; }


        /// <summary>
        /// int
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int opc_CalistigiSure { get; set; }
    }
}
