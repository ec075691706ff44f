/*
 * Holds one STOK_MODEL_TANIMLARI row as auto-properties named after its columns, each with its SQL
 * type in a Description string. Beyond the shared columns from Guid to special3, it has only
 * mdl_kodu and mdl_ismi.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the STOK_MODEL_TANIMLARI table in ERP version 16: the columns of the Ortak STOK_MODEL_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_STOK_MODEL_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so mdl_Guid reads Guid.Empty and both dates read DateTime.MinValue until
        /// assigned.
        /// </summary>
        public V16_STOK_MODEL_TANIMLARI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid mdl_Guid { get; set; }

        [Description("int")]
        public int mdl_DBCno { get; set; }

        [Description("int")]
        public int mdl_SpecRECNo { get; set; }

        [Description("bit")]
        public bool mdl_iptal { get; set; }

        [Description("int")]
        public int mdl_fileid { get; set; }

        [Description("bit")]
        public bool mdl_hidden { get; set; }

        [Description("bit")]
        public bool mdl_kilitli { get; set; }

        [Description("bit")]
        public bool mdl_degisti { get; set; }

        /// <summary>
        /// Spelled mdl_CheckSum with capitals here. A case-sensitive lookup, such as
        /// Type.GetProperty with default flags, has to use that exact spelling.
        /// </summary>
        [Description("int")]
        public int mdl_CheckSum { get; set; }

        [Description("int")]
        public int mdl_create_user { get; set; }

        [Description("datetime")]
        public DateTime mdl_create_date { get; set; }

        [Description("int")]
        public int mdl_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime mdl_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string mdl_special1 { get; set; }

        [Description("nvarchar-4")]
        public string mdl_special2 { get; set; }

        [Description("nvarchar-4")]
        public string mdl_special3 { get; set; }

        /// <summary>
        /// mdl_kodu is nvarchar-25 and mdl_ismi is nvarchar-90. The lengths live only in the
        /// Description text, not in any check on the setters.
        /// </summary>
        [Description("nvarchar-25")]
        public string mdl_kodu { get; set; }

        [Description("nvarchar-90")]
        public string mdl_ismi { get; set; }
    }
}
