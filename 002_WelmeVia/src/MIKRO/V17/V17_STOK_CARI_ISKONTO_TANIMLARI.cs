/*
 * Stores one row as auto-properties, with only a constructor that calls MIKROBASE. The first 25
 * properties repeat the shared column set of this folder under the isk_ prefix. After them come
 * two four-character codes, a name, an int, and a float held as decimal. The rest is ten groups
 * that share one shape: isk1 to isk6 and then mas1 to mas4. Each group has an nvarchar-20 text, a
 * tinyint held as byte and a float held as decimal. The discount columns therefore come in fixed
 * slots, not as a list, and adding an eleventh group would mean three new properties following the
 * same naming pattern.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_CARI_ISKONTO_TANIMLARI table in ERP version 17: the columns of the Ortak STOK_CARI_ISKONTO_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_CARI_ISKONTO_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Leaves every property at its type default, so the ten groups start with null texts, zero
        /// bytes and zero decimals.
        /// </summary>
        public V17_STOK_CARI_ISKONTO_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// Unlike every other Description in the class, this one ends in an asterisk, which marks
        /// out the Guid column.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid isk_Guid { get; set; }

        [Description("int")]
        public int isk_DBCno { get; set; }

        /// <summary>
        /// Spelled isk_SpecRecno, with lower-case "ec", whereas most of the other classes here
        /// spell it SpecRECno.
        /// </summary>
        [Description("int")]
        public int isk_SpecRecno { get; set; }

        [Description("bit")]
        public bool isk_iptal { get; set; }

        [Description("int")]
        public int isk_fileid { get; set; }

        [Description("bit")]
        public bool isk_hidden { get; set; }

        [Description("bit")]
        public bool isk_kilitli { get; set; }

        [Description("bit")]
        public bool isk_degisti { get; set; }

        [Description("int")]
        public int isk_checksum { get; set; }

        [Description("int")]
        public int isk_create_user { get; set; }

        [Description("datetime")]
        public DateTime isk_create_date { get; set; }

        [Description("int")]
        public int isk_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime isk_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string isk_special1 { get; set; }

        [Description("nvarchar-127")]
        public string isk_special2 { get; set; }

        [Description("nvarchar-127")]
        public string isk_special3 { get; set; }

        [Description("int")]
        public int isk_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string isk_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string isk_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string isk_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string isk_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string isk_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte isk_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string isk_ExternalProgramId { get; set; }

        [Description("int")]
        public int isk_Hash { get; set; }

        /// <summary>
        /// Both this column and isk_cari_kod are only four characters wide, much narrower than the
        /// 25 used for the code columns of the other tables here.
        /// </summary>
        [Description("nvarchar-4")]
        public string isk_stok_kod { get; set; }

        [Description("nvarchar-4")]
        public string isk_cari_kod { get; set; }

        [Description("nvarchar-50")]
        public string isk_isim { get; set; }

        [Description("int")]
        public int isk_uygulama_odeme_plani { get; set; }

        /// <summary>
        /// The Description says float but the property is decimal, so for float columns the CLR
        /// type does not mirror the SQL type the way int, bit and nvarchar do.
        /// </summary>
        [Description("float")]
        public decimal isk_bedelsiz_referans_miktar { get; set; }

        /// <summary>
        /// First of six isk groups, each a text, a uygulama byte and a yuzde decimal, with the
        /// group number written between isk_isk and the suffix, as in isk_isk2_yuzde.
        /// </summary>
        [Description("nvarchar-20")]
        public string isk_isk1_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_isk1_uygulama { get; set; }

        [Description("float")]
        public decimal isk_isk1_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_isk2_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_isk2_uygulama { get; set; }

        [Description("float")]
        public decimal isk_isk2_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_isk3_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_isk3_uygulama { get; set; }

        [Description("float")]
        public decimal isk_isk3_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_isk4_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_isk4_uygulama { get; set; }

        [Description("float")]
        public decimal isk_isk4_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_isk5_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_isk5_uygulama { get; set; }

        [Description("float")]
        public decimal isk_isk5_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_isk6_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_isk6_uygulama { get; set; }

        [Description("float")]
        public decimal isk_isk6_yuzde { get; set; }

        /// <summary>
        /// The mas groups run from 1 to 4, not to 6, and follow the same three-column shape as the
        /// isk groups above.
        /// </summary>
        [Description("nvarchar-20")]
        public string isk_mas1_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_mas1_uygulama { get; set; }

        [Description("float")]
        public decimal isk_mas1_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_mas2_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_mas2_uygulama { get; set; }

        [Description("float")]
        public decimal isk_mas2_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_mas3_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_mas3_uygulama { get; set; }

        [Description("float")]
        public decimal isk_mas3_yuzde { get; set; }

        [Description("nvarchar-20")]
        public string isk_mas4_aciklama { get; set; }

        [Description("tinyint")]
        public byte isk_mas4_uygulama { get; set; }

        [Description("float")]
        public decimal isk_mas4_yuzde { get; set; }
    }
}
