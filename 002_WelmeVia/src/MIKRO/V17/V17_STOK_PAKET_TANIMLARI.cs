/*
 * Holds one row as auto-properties, with only a constructor that calls MIKROBASE. It begins with
 * the same 25 columns as every class here, pak_Guid through pak_Hash, and then adds 13 table
 * columns. Two of these are 25-character codes, two are nvarchar-50 texts, pak_satirno is an int,
 * and two floats are held as decimal. The remaining six are tinyints held as bytes, so each one
 * ranges from 0 to 255.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_PAKET_TANIMLARI table in ERP version 17: the columns of the Ortak STOK_PAKET_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_PAKET_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Sets no values, so every code, text, quantity and byte flag keeps its type default until
        /// assigned.
        /// </summary>
        public V17_STOK_PAKET_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// The asterisk in this Description appears on the Guid column alone, which sets it apart
        /// from every other column type listed here.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid pak_Guid { get; set; }

        [Description("int")]
        public int pak_DBCno { get; set; }

        [Description("int")]
        public int pak_SpecRECno { get; set; }

        [Description("bit")]
        public bool pak_iptal { get; set; }

        [Description("int")]
        public int pak_fileid { get; set; }

        [Description("bit")]
        public bool pak_hidden { get; set; }

        [Description("bit")]
        public bool pak_kilitli { get; set; }

        [Description("bit")]
        public bool pak_degisti { get; set; }

        [Description("int")]
        public int pak_checksum { get; set; }

        [Description("int")]
        public int pak_create_user { get; set; }

        [Description("datetime")]
        public System.DateTime pak_create_date { get; set; }

        [Description("int")]
        public int pak_lastup_user { get; set; }

        [Description("datetime")]
        public System.DateTime pak_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string pak_special1 { get; set; }

        [Description("nvarchar-127")]
        public string pak_special2 { get; set; }

        [Description("nvarchar-127")]
        public string pak_special3 { get; set; }

        [Description("int")]
        public int pak_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string pak_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string pak_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string pak_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string pak_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string pak_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte pak_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string pak_ExternalProgramId { get; set; }

        [Description("int")]
        public int pak_Hash { get; set; }

        /// <summary>
        /// pak_kod and pak_stokkod are both 25 characters wide, the same width used for the code
        /// columns of the other tables here.
        /// </summary>
        [Description("nvarchar-25")]
        public string pak_kod { get; set; }

        [Description("nvarchar-25")]
        public string pak_stokkod { get; set; }

        /// <summary>
        /// Declared as a float column but held as decimal, and pak_fiyat follows the same pattern.
        /// The other SQL types here map to their direct CLR match.
        /// </summary>
        [Description("float")]
        public decimal pak_miktar { get; set; }

        [Description("nvarchar-50")]
        public string pak_aciklama { get; set; }

        /// <summary>
        /// The only table-specific int in this class; everything else after the shared columns is a
        /// string, a decimal or a byte.
        /// </summary>
        [Description("int")]
        public int pak_satirno { get; set; }

        [Description("float")]
        public decimal pak_fiyat { get; set; }

        /// <summary>
        /// Begins a run of five tinyint columns held as bytes, ending at pak_ve_veya. A sixth,
        /// pak_birim_pntr, comes after pak_ismi.
        /// </summary>
        [Description("tinyint")]
        public byte pak_vergidahilfl { get; set; }

        [Description("tinyint")]
        public byte pak_master_tip { get; set; }

        [Description("tinyint")]
        public byte pak_detay_tip { get; set; }

        [Description("tinyint")]
        public byte pak_doviz_cins { get; set; }

        [Description("tinyint")]
        public byte pak_ve_veya { get; set; }

        [Description("nvarchar-50")]
        public string pak_ismi { get; set; }

        /// <summary>
        /// The last column, and like the other tinyints it is held as a byte, so its value is
        /// limited to 0–255.
        /// </summary>
        [Description("tinyint")]
        public byte pak_birim_pntr { get; set; }
    }
}
