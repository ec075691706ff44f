/*
 * Holds one STOK_ALTERNATIFLERI row as auto-properties named after its columns, with each column's
 * SQL type in its Description string. Beyond the shared columns from Guid to special3, it has only
 * sa_kod and sa_alternatifkod.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the STOK_ALTERNATIFLERI table in ERP version 16: the columns of the Ortak STOK_ALTERNATIFLERI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_STOK_ALTERNATIFLERI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing beyond the base constructor, so each property starts at its CLR default.
        /// </summary>
        public V16_STOK_ALTERNATIFLERI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public System.Guid sa_Guid { get; set; }

        [Description("int")]
        public int sa_DBCno { get; set; }

        [Description("int")]
        public int sa_SpecRECno { get; set; }

        [Description("bit")]
        public bool sa_iptal { get; set; }

        [Description("int")]
        public int sa_fileid { get; set; }

        [Description("bit")]
        public bool sa_hidden { get; set; }

        [Description("bit")]
        public bool sa_kilitli { get; set; }

        [Description("bit")]
        public bool sa_degisti { get; set; }

        [Description("int")]
        public int sa_checksum { get; set; }

        [Description("int")]
        public int sa_create_user { get; set; }

        [Description("datetime")]
        public System.DateTime sa_create_date { get; set; }

        [Description("int")]
        public int sa_lastup_user { get; set; }

        [Description("datetime")]
        public System.DateTime sa_lastup_date { get; set; }

        /// <summary>
        /// Each special column is nvarchar-4, so at most four characters. Longer strings are stored
        /// here unchanged.
        /// </summary>
        [Description("nvarchar-4")]
        public string sa_special1 { get; set; }

        [Description("nvarchar-4")]
        public string sa_special2 { get; set; }

        [Description("nvarchar-4")]
        public string sa_special3 { get; set; }

        /// <summary>
        /// nvarchar-25 limits sa_kod to 25 characters, while sa_alternatifkod below allows up to
        /// 4000. Neither setter checks length.
        /// </summary>
        [Description("nvarchar-25")]
        public string sa_kod { get; set; }

        [Description("nvarchar-4000")]
        public string sa_alternatifkod { get; set; }
    }
}
