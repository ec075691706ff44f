using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// One row of the customer account regions table, with a property per column named exactly as
    /// the column. Each property's Description attribute holds the SQL type as text: a bare type
    /// name, or name-length for nvarchar, so "nvarchar-25" means at most 25 characters. bol_Guid
    /// alone carries "uniqueidentifier*". Other code can only find these columns by property name
    /// and attribute text, so renaming a property or changing an attribute changes the column it
    /// reaches.
    /// </summary>
    public class V17_CARI_HESAP_BOLGELERI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so every property starts at its CLR default. Strings are null, numbers and
        /// bools are zero or false, and bol_Guid is Guid.Empty. The two datetime properties are
        /// DateTime.MinValue, which is earlier than the earliest value a SQL datetime column
        /// accepts. These properties are not nullable, so they cannot represent a database NULL.
        /// </summary>
        public V17_CARI_HESAP_BOLGELERI()
        {

        }
        /// <summary>
        /// SQL Field Name-> bol_Guid
        /// </summary>        
        [Description("uniqueidentifier*")]
        public Guid bol_Guid { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_DBCno
        /// </summary>        
        [Description("int")]
        public int bol_DBCno { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_SpecRECno
        /// </summary>        
        [Description("int")]
        public int bol_SpecRECno { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_iptal
        /// </summary>        
        [Description("bit")]
        public bool bol_iptal { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_fileid
        /// </summary>        
        [Description("int")]
        public int bol_fileid { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_hidden
        /// </summary>        
        [Description("bit")]
        public bool bol_hidden { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_kilitli
        /// </summary>        
        [Description("bit")]
        public bool bol_kilitli { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_degisti
        /// </summary>        
        [Description("bit")]
        public bool bol_degisti { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_checksum
        /// </summary>        
        [Description("int")]
        public int bol_checksum { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_create_user
        /// </summary>        
        [Description("int")]
        public int bol_create_user { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_create_date
        /// </summary>        
        [Description("datetime")]
        public DateTime bol_create_date { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_lastup_user
        /// </summary>        
        [Description("int")]
        public int bol_lastup_user { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_lastup_date
        /// </summary>        
        [Description("datetime")]
        public DateTime bol_lastup_date { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_special1
        /// </summary>        
        [Description("nvarchar-127")]
        public string bol_special1 { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_special2
        /// </summary>        
        [Description("nvarchar-127")]
        public string bol_special2 { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_special3
        /// </summary>        
        [Description("nvarchar-127")]
        public string bol_special3 { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_MainProgramNo
        /// </summary>        
        [Description("int")]
        public int bol_MainProgramNo { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_VersionNo
        /// </summary>        
        [Description("nvarchar-10")]
        public string bol_VersionNo { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_MenuNo
        /// </summary>        
        [Description("nvarchar-10")]
        public string bol_MenuNo { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_MikroSpecial1
        /// </summary>        
        [Description("nvarchar-40")]
        public string bol_MikroSpecial1 { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_MikroSpecial2
        /// </summary>        
        [Description("nvarchar-40")]
        public string bol_MikroSpecial2 { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_MikroSpecial3
        /// </summary>        
        [Description("nvarchar-40")]
        public string bol_MikroSpecial3 { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_ExternalProgramType
        /// </summary>        
        [Description("tinyint")]
        public byte bol_ExternalProgramType { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_ExternalProgramId
        /// </summary>        
        [Description("nvarchar-127")]
        public string bol_ExternalProgramId { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_Hash
        /// </summary>        
        [Description("int")]
        public int bol_Hash { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_kod
        /// </summary>        
        [Description("nvarchar-25")]
        public string bol_kod { get; set; }
        /// <summary>
        /// SQL Field Name-> bol_ismi
        /// </summary>        
        [Description("nvarchar-90")]
        public string bol_ismi { get; set; }
    }
}
