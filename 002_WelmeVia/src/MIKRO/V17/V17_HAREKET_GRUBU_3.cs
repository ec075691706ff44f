/*
 * Holds one hg3_ record as settable properties on a MIKROBASE subclass. Each property is tagged
 * with a Description that records its SQL Server column type and, for nvarchar, its length. The
 * column list is the same as in V17_HAREKET_GRUBU_1 and V17_HAREKET_GRUBU_2 apart from the hg3_
 * prefix.
 */
namespace WelmeVia.MIKRO.V17
{
    using WelmeVia.MIKRO;
    using System;
    using System.ComponentModel;



    public class V17_HAREKET_GRUBU_3 : MIKROBASE
    {
        /// <summary>
        /// The empty body leaves every property at its default: Guid.Empty, null, false, zero or
        /// DateTime.MinValue.
        /// </summary>
        public V17_HAREKET_GRUBU_3()
        {
        }

        #region Properties
        /// <summary>
        /// This is the one Description with a trailing asterisk, so its text is not just the type
        /// name uniqueidentifier.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hg3_Guid { get; set; }

        [Description("int")]
        public int hg3_DBCno { get; set; }

        [Description("int")]
        public int hg3_SpecRECno { get; set; }

        [Description("bit")]
        public bool hg3_iptal { get; set; }

        [Description("int")]
        public int hg3_fileid { get; set; }

        [Description("bit")]
        public bool hg3_hidden { get; set; }

        [Description("bit")]
        public bool hg3_kilitli { get; set; }

        [Description("bit")]
        public bool hg3_degisti { get; set; }

        [Description("int")]
        public int hg3_checksum { get; set; }

        [Description("int")]
        public int hg3_create_user { get; set; }

        [Description("datetime")]
        public DateTime hg3_create_date { get; set; }

        [Description("int")]
        public int hg3_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime hg3_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string hg3_special1 { get; set; }

        [Description("nvarchar-127")]
        public string hg3_special2 { get; set; }

        [Description("nvarchar-127")]
        public string hg3_special3 { get; set; }

        [Description("int")]
        public int hg3_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string hg3_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string hg3_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string hg3_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string hg3_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string hg3_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte hg3_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string hg3_ExternalProgramId { get; set; }

        [Description("int")]
        public int hg3_Hash { get; set; }

        /// <summary>
        /// It is declared as 25 characters, but nothing in the class rejects or trims a longer
        /// code.
        /// </summary>
        [Description("nvarchar-25")]
        public string hg3_kod { get; set; }

        /// <summary>
        /// The 40-character name and the 10-character hg3_muhartikeli after it are limits recorded
        /// in attributes only.
        /// </summary>
        [Description("nvarchar-40")]
        public string hg3_isim { get; set; }

        [Description("nvarchar-10")]
        public string hg3_muhartikeli { get; set; }
    }

    #endregion
}
