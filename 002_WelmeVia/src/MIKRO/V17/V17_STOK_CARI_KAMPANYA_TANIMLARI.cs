/*
 * Holds one row as plain auto-properties and adds nothing but a constructor that calls MIKROBASE.
 * Its first 25 properties are the shared column set found in every class here, using the kampanya_
 * prefix. After them come six table columns: two four-character codes, an nvarchar-50 text, an
 * int, a float held as decimal, and a tinyint held as byte.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_CARI_KAMPANYA_TANIMLARI table in ERP version 17: the columns of the Ortak STOK_CARI_KAMPANYA_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_CARI_KAMPANYA_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Performs no setup, so each property starts at its type default: null for strings, false
        /// for bits, and zero for the numeric types.
        /// </summary>
        public V17_STOK_CARI_KAMPANYA_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// This Description alone ends in an asterisk, which sets the Guid column apart from the
        /// bare type names on the rest.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid kampanya_Guid { get; set; }

        [Description("int")]
        public int kampanya_DBCno { get; set; }

        [Description("int")]
        public int kampanya_SpecRECno { get; set; }

        [Description("bit")]
        public bool kampanya_iptal { get; set; }

        [Description("int")]
        public int kampanya_fileid { get; set; }

        [Description("bit")]
        public bool kampanya_hidden { get; set; }

        [Description("bit")]
        public bool kampanya_kilitli { get; set; }

        [Description("bit")]
        public bool kampanya_degisti { get; set; }

        [Description("int")]
        public int kampanya_checksum { get; set; }

        [Description("int")]
        public int kampanya_create_user { get; set; }

        [Description("datetime")]
        public DateTime kampanya_create_date { get; set; }

        [Description("int")]
        public int kampanya_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime kampanya_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string kampanya_special1 { get; set; }

        [Description("nvarchar-127")]
        public string kampanya_special2 { get; set; }

        [Description("nvarchar-127")]
        public string kampanya_special3 { get; set; }

        [Description("int")]
        public int kampanya_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string kampanya_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string kampanya_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string kampanya_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string kampanya_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string kampanya_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte kampanya_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string kampanya_ExternalProgramId { get; set; }

        [Description("int")]
        public int kampanya_Hash { get; set; }

        /// <summary>
        /// The length of four applies to kampanya_cari_kod as well, the same narrow width that
        /// STOK_CARI_ISKONTO_TANIMLARI gives its two codes.
        /// </summary>
        [Description("nvarchar-4")]
        public string kampanya_stok_kod { get; set; }

        [Description("nvarchar-4")]
        public string kampanya_cari_kod { get; set; }

        [Description("nvarchar-50")]
        public string kampanya_aciklama { get; set; }

        [Description("int")]
        public int kampanya_ilave_vade { get; set; }

        /// <summary>
        /// Declared as a float column but held as decimal, while kampanya_ilave_vade just above it
        /// stays an int for an int column.
        /// </summary>
        [Description("float")]
        public decimal kampanya_ilave_iskonto { get; set; }

        /// <summary>
        /// Being a byte, this value covers the whole tinyint range of 0 to 255 and nothing outside
        /// it.
        /// </summary>
        [Description("tinyint")]
        public byte kampanya_iskonto_no { get; set; }
    }
}
