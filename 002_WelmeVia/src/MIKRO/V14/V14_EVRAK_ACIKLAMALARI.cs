/*
 * Defines a row shape with egk_-prefixed auto-properties, each carrying a Description giving a
 * SQL-style column type and, for text, a length. It holds values only and has no methods beyond an
 * empty constructor. Lengths and ranges in the descriptions are not enforced, so a caller must
 * trim strings before they reach a column of fixed size.
 */
namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Derives from MIKROBASE and adds only column properties.
    /// </summary>
    public class V14_EVRAK_ACIKLAMALARI : MIKROBASE
    {
        /// <summary>
        /// New instances have null strings, zero numbers, false flags and DateTime.MinValue dates.
        /// </summary>
        public V14_EVRAK_ACIKLAMALARI()
        {
        }

        /// <summary>
        /// The asterisk in "int*" marks this column as different from the plain int columns.
        /// </summary>
        [Description("int*")]
        public int egk_RECno { get; set; }

        [Description("int")]
        public int egk_RECid_DBCno { get; set; }

        [Description("int")]
        public int egk_RECid_RECno { get; set; }

        [Description("int")]
        public int egk_SpecRECno { get; set; }

        [Description("bit")]
        public bool egk_iptal { get; set; }

        [Description("int")]
        public int egk_fileid { get; set; }

        [Description("bit")]
        public bool egk_hidden { get; set; }

        [Description("bit")]
        public bool egk_kilitli { get; set; }

        [Description("bit")]
        public bool egk_degisti { get; set; }

        [Description("int")]
        public int egk_checksum { get; set; }

        [Description("int")]
        public int egk_create_user { get; set; }

        [Description("datetime")]
        public DateTime egk_create_date { get; set; }

        [Description("int")]
        public int egk_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime egk_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string egk_special1 { get; set; }

        [Description("nvarchar-4")]
        public string egk_special2 { get; set; }

        [Description("nvarchar-4")]
        public string egk_special3 { get; set; }

        /// <summary>
        /// The int and tinyint fields here are separate from one another, and no combination of
        /// them is validated.
        /// </summary>
        [Description("int")]
        public int egk_dosyano { get; set; }

        [Description("tinyint")]
        public byte egk_hareket_tip { get; set; }

        [Description("tinyint")]
        public byte egk_evr_tip { get; set; }

        [Description("nvarchar-6")]
        public string egk_evr_seri { get; set; }

        [Description("int")]
        public int egk_evr_sira { get; set; }

        [Description("nvarchar-25")]
        public string egk_evr_ustkod { get; set; }

        [Description("int")]
        public int egk_evr_doksayisi { get; set; }

        /// <summary>
        /// The ten text slots are separate properties, not a collection. Code that wants all of
        /// them must name each one from egk_evracik1 to egk_evracik10, and each accepts text longer
        /// than 127 characters.
        /// </summary>
        [Description("nvarchar-127")]
        public string egk_evracik1 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik2 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik3 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik4 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik5 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik6 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik7 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik8 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik9 { get; set; }

        [Description("nvarchar-127")]
        public string egk_evracik10 { get; set; }

        /// <summary>
        /// "float" is held as decimal, so a SQL double must be converted, and very large or
        /// non-finite values fail that conversion.
        /// </summary>
        [Description("float")]
        public decimal egk_sipgenkarorani { get; set; }

        [Description("nvarchar-25")]
        public string egk_kargokodu { get; set; }

        [Description("nvarchar-15")]
        public string egk_kargono { get; set; }

        /// <summary>
        /// An unset date stays at DateTime.MinValue, which a SQL Server datetime column cannot
        /// store.
        /// </summary>
        [Description("datetime")]
        public DateTime egk_tesaltarihi { get; set; }

        [Description("nvarchar-50")]
        public string egk_tesalkisi { get; set; }

    }
}
