/*
 * Keeps one row in auto-properties, with nothing beyond a constructor that calls MIKROBASE. The 25
 * shared columns, mrk_Guid through mrk_Hash, come first in the same order and with the same types
 * as in the other classes here. Only mrk_kod and mrk_ismi are specific to this table. The number
 * after "nvarchar-" in each Description is that column's length.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_MARKALARI table in ERP version 17: the columns of the Ortak STOK_MARKALARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_MARKALARI : MIKROBASE
    {
        /// <summary>
        /// Leaves all properties unset, so strings start null, flags false, numbers zero and dates
        /// at DateTime's default.
        /// </summary>
        public V17_STOK_MARKALARI() : base()
        {
        }

        /// <summary>
        /// The asterisk after uniqueidentifier is used on this column alone, which sets it apart
        /// from every other Description in the class.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid mrk_Guid { get; set; }

        [Description("int")]
        public int mrk_DBCno { get; set; }

        [Description("int")]
        public int mrk_SpecRECno { get; set; }

        [Description("bit")]
        public bool mrk_iptal { get; set; }

        [Description("int")]
        public int mrk_fileid { get; set; }

        [Description("bit")]
        public bool mrk_hidden { get; set; }

        [Description("bit")]
        public bool mrk_kilitli { get; set; }

        [Description("bit")]
        public bool mrk_degisti { get; set; }

        [Description("int")]
        public int mrk_checksum { get; set; }

        [Description("int")]
        public int mrk_create_user { get; set; }

        [Description("datetime")]
        public DateTime mrk_create_date { get; set; }

        [Description("int")]
        public int mrk_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime mrk_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string mrk_special1 { get; set; }

        [Description("nvarchar-127")]
        public string mrk_special2 { get; set; }

        [Description("nvarchar-127")]
        public string mrk_special3 { get; set; }

        [Description("int")]
        public int mrk_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string mrk_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string mrk_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string mrk_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string mrk_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string mrk_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte mrk_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string mrk_ExternalProgramId { get; set; }

        [Description("int")]
        public int mrk_Hash { get; set; }

        [Description("nvarchar-25")]
        public string mrk_kod { get; set; }

        /// <summary>
        /// Allows up to 90 characters, the same width the model table gives its name, against 25
        /// for mrk_kod.
        /// </summary>
        [Description("nvarchar-90")]
        public string mrk_ismi { get; set; }
    }
}
