/*
 * Holds one record as a plain data object deriving from MIKROBASE, with every value exposed as a
 * public pl_ auto-property and no logic of its own. Each property carries a Description attribute
 * with a database-style type text such as "int", "bit", "datetime", "float" or "nvarchar-25". The
 * class itself never reads these attributes.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_PARTILOT : MIKROBASE
    {
        /// <summary>
        /// Nothing is set here, so a new instance starts with C# defaults: null strings, 0 numbers,
        /// false flags and DateTime.MinValue for the dates.
        /// </summary>
        public V15_PARTILOT()
        {
        }

        #region MIKRO ALANLARI

        /// <summary>
        /// This is the only Description in the class with a trailing asterisk ("int*"); every other
        /// int property is tagged plain "int".
        /// </summary>
        [Description("int*")]
        public int pl_RECno { get; set; }
        [Description("int")]
        public int pl_RECid_DBCno { get; set; }
        [Description("int")]
        public int pl_RECid_RECno { get; set; }
        [Description("int")]
        public int pl_SpecRECno { get; set; }
        /// <summary>
        /// Each "bit" text pairs with a bool property, so an unset flag reads as false.
        /// </summary>
        [Description("bit")]
        public bool pl_iptal { get; set; }
        [Description("int")]
        public int pl_fileid { get; set; }
        [Description("bit")]
        public bool pl_hidden { get; set; }
        [Description("bit")]
        public bool pl_kilitli { get; set; }
        [Description("bit")]
        public bool pl_degisti { get; set; }
        [Description("int")]
        public int pl_checksum { get; set; }
        [Description("int")]
        public int pl_create_user { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue, not null. The class
        /// cannot tell an unset date from a stored one.
        /// </summary>
        [Description("datetime")]
        public DateTime pl_create_date { get; set; }
        [Description("int")]
        public int pl_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime pl_lastup_date { get; set; }
        /// <summary>
        /// The number after the dash is only attribute text (4 here, 25 or 50 elsewhere). The
        /// auto-property accepts strings of any length and enforces no limit.
        /// </summary>
        [Description("nvarchar-4")]
        public string pl_ozelkod1 { get; set; }
        [Description("nvarchar-4")]
        public string pl_ozelkod2 { get; set; }
        [Description("nvarchar-4")]
        public string pl_ozelkod3 { get; set; }
        [Description("nvarchar-25")]
        public string pl_partikodu { get; set; }
        [Description("int")]
        public int pl_lotno { get; set; }
        [Description("nvarchar-25")]
        public string pl_stokkodu { get; set; }
        [Description("nvarchar-50")]
        public string pl_aciklama { get; set; }
        /// <summary>
        /// The attribute says "float" while the property is decimal. Anything that reads the
        /// Description sees the database-side text, not the C# type. This holds for all
        /// float-tagged properties down to pl_OzgulAgirlik.
        /// </summary>
        [Description("float")]
        public decimal pl_olckalkdeg_deg1 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg2 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg3 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg4 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg5 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg6 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg7 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg8 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg9 { get; set; }
        [Description("float")]
        public decimal pl_olckalkdeg_deg10 { get; set; }
        /// <summary>
        /// The ten descriptions, like the ten values above, are separate numbered properties with
        /// no indexer. Code that handles slot 3, for example, must name pl_olckalkdeg_aciklama3
        /// directly.
        /// </summary>
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama1 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama2 { get; set; }     
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama3 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama4 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama5 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama6 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama7 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama8 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama9 { get; set; }
        [Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama10 { get; set; }
        [Description("datetime")]
        public DateTime pl_son_kullanim_tar { get; set; }
        [Description("float")]
        public decimal pl_DaraliKilo { get; set; }
        [Description("float")]
        public decimal pl_SafiKilo { get; set; }
        [Description("float")]
        public decimal pl_En { get; set; }
        [Description("float")]
        public decimal pl_Boy { get; set; }
        [Description("float")]
        public decimal pl_Yukseklik { get; set; }
        [Description("float")]
        public decimal pl_OzgulAgirlik { get; set; }
        /// <summary>
        /// The kod1 to kod10 properties follow the same numbered pattern, each tagged
        /// "nvarchar-25".
        /// </summary>
        [Description("nvarchar-25")]
        public string pl_kod1 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod2 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod3 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod4 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod5 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod6 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod7 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod8 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod9 { get; set; }
        [Description("nvarchar-25")]
        public string pl_kod10 { get; set; }

        #endregion
    }
}
