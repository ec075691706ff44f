/*
 * Carries one row as auto-properties and has no behaviour of its own beyond a constructor that
 * calls MIKROBASE. It opens with the same 25 shared columns as the other classes here, sta_Guid
 * through sta_Hash, under the sta_ prefix. It then adds three table columns: sta_kod, sta_isim and
 * sta_ana_grup_kod. Guid maps to uniqueidentifier, bool to bit, byte to tinyint and string to
 * nvarchar, with the length after the hyphen.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_ALT_GRUPLARI table in ERP version 17: the columns of the Ortak STOK_ALT_GRUPLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_ALT_GRUPLARI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing itself, so until they are assigned, strings stay null, bools false, numbers
        /// zero and DateTime at its default.
        /// </summary>
        public V17_STOK_ALT_GRUPLARI() : base()
        {
        }

        /// <summary>
        /// The asterisk after uniqueidentifier appears on this Guid column alone and marks it out
        /// from the plain type names elsewhere in the class.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid sta_Guid { get; set; }

        [Description("int")]
        public int sta_DBCno { get; set; }

        [Description("int")]
        public int sta_SpecRECno { get; set; }

        [Description("bit")]
        public bool sta_iptal { get; set; }

        [Description("int")]
        public int sta_fileid { get; set; }

        [Description("bit")]
        public bool sta_hidden { get; set; }

        [Description("bit")]
        public bool sta_kilitli { get; set; }

        [Description("bit")]
        public bool sta_degisti { get; set; }

        [Description("int")]
        public int sta_checksum { get; set; }

        [Description("int")]
        public int sta_create_user { get; set; }

        [Description("datetime")]
        public System.DateTime sta_create_date { get; set; }

        [Description("int")]
        public int sta_lastup_user { get; set; }

        [Description("datetime")]
        public System.DateTime sta_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string sta_special1 { get; set; }

        [Description("nvarchar-127")]
        public string sta_special2 { get; set; }

        [Description("nvarchar-127")]
        public string sta_special3 { get; set; }

        [Description("int")]
        public int sta_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string sta_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string sta_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string sta_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string sta_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string sta_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte sta_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string sta_ExternalProgramId { get; set; }

        [Description("int")]
        public int sta_Hash { get; set; }

        [Description("nvarchar-25")]
        public string sta_kod { get; set; }

        /// <summary>
        /// The number after the hyphen gives the length, so a name may hold up to 127 characters,
        /// more than the 25 allowed for sta_kod.
        /// </summary>
        [Description("nvarchar-127")]
        public string sta_isim { get; set; }

        /// <summary>
        /// At 4000 characters, this column is far wider than sta_kod of this same table, which
        /// allows only 25.
        /// </summary>
        [Description("nvarchar-4000")]
        public string sta_ana_grup_kod { get; set; }
    }
}
