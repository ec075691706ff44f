/*
 * Holds one row as plain auto-properties. Code can read each DescriptionAttribute back through
 * TypeDescriptor or reflection to get the SQL type and, after a hyphen, the length, as in
 * nvarchar-25. No property checks or converts what is set, so any limit is met only where the row
 * is written.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_SATIS_FIYAT_LISTELERI table in ERP version 17: the columns of the Ortak STOK_SATIS_FIYAT_LISTELERI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_SATIS_FIYAT_LISTELERI : MIKROBASE
    {
        /// <summary>
        /// Only chains to the MIKROBASE constructor, so a new row starts with every property at its
        /// C# default: null strings, false, 0 and default(DateTime).
        /// </summary>
        public V17_STOK_SATIS_FIYAT_LISTELERI() : base()
        {
        }

        /// <summary>
        /// Only this Description ends in an asterisk, which sets this column apart from the five
        /// plain uniqueidentifier columns at the end. This column and those through sfiyat_Hash
        /// repeat, with the same types and lengths, in V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI under
        /// the sfl_ prefix; the columns after them differ between the two classes.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid sfiyat_Guid { get; set; }

        [Description("int")]
        public int sfiyat_DBCno { get; set; }

        [Description("int")]
        public int sfiyat_SpecRECno { get; set; }

        [Description("bit")]
        public bool sfiyat_iptal { get; set; }

        [Description("int")]
        public int sfiyat_fileid { get; set; }

        [Description("bit")]
        public bool sfiyat_hidden { get; set; }

        [Description("bit")]
        public bool sfiyat_kilitli { get; set; }

        [Description("bit")]
        public bool sfiyat_degisti { get; set; }

        [Description("int")]
        public int sfiyat_checksum { get; set; }

        [Description("int")]
        public int sfiyat_create_user { get; set; }

        /// <summary>
        /// default(DateTime) is earlier than the first value the SQL datetime type accepts, so a
        /// row built with new and never given a date cannot be stored in this column as it stands.
        /// </summary>
        [Description("datetime")]
        public DateTime sfiyat_create_date { get; set; }

        [Description("int")]
        public int sfiyat_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime sfiyat_lastup_date { get; set; }

        /// <summary>
        /// The number after the hyphen is the column length in characters. The string property puts
        /// no limit on it, so a value longer than 127 is only met at the database.
        /// </summary>
        [Description("nvarchar-127")]
        public string sfiyat_special1 { get; set; }

        [Description("nvarchar-127")]
        public string sfiyat_special2 { get; set; }

        [Description("nvarchar-127")]
        public string sfiyat_special3 { get; set; }

        [Description("int")]
        public int sfiyat_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string sfiyat_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string sfiyat_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string sfiyat_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string sfiyat_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string sfiyat_MikroSpecial3 { get; set; }

        /// <summary>
        /// tinyint and byte share the range 0 to 255, so every column value fits the property and
        /// back.
        /// </summary>
        [Description("tinyint")]
        public byte sfiyat_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string sfiyat_ExternalProgramId { get; set; }

        [Description("int")]
        public int sfiyat_Hash { get; set; }

        [Description("nvarchar-25")]
        public string sfiyat_stokkod { get; set; }

        [Description("int")]
        public int sfiyat_listesirano { get; set; }

        [Description("int")]
        public int sfiyat_deposirano { get; set; }

        [Description("int")]
        public int sfiyat_odemeplan { get; set; }

        [Description("tinyint")]
        public byte sfiyat_birim_pntr { get; set; }

        /// <summary>
        /// SQL float is a binary double while the property is decimal, so loading needs a
        /// conversion. A double outside decimal's range, or NaN, has no decimal value.
        /// </summary>
        [Description("float")]
        public decimal sfiyat_fiyati { get; set; }

        [Description("tinyint")]
        public byte sfiyat_doviz { get; set; }

        [Description("nvarchar-4")]
        public string sfiyat_iskontokod { get; set; }

        [Description("tinyint")]
        public byte sfiyat_deg_nedeni { get; set; }

        [Description("float")]
        public decimal sfiyat_primyuzdesi { get; set; }

        [Description("nvarchar-4")]
        public string sfiyat_kampanyakod { get; set; }

        [Description("float")]
        public decimal sfiyat_doviz_kuru { get; set; }

        [Description("uniqueidentifier")]
        public Guid sfiyat_VarBaglantiUId1 { get; set; }

        [Description("uniqueidentifier")]
        public Guid sfiyat_VarBaglantiUId2 { get; set; }

        [Description("uniqueidentifier")]
        public Guid sfiyat_VarBaglantiUId3 { get; set; }

        [Description("uniqueidentifier")]
        public Guid sfiyat_VarBaglantiUId4 { get; set; }

        [Description("uniqueidentifier")]
        public Guid sfiyat_VarBaglantiUId5 { get; set; }
    }
}
