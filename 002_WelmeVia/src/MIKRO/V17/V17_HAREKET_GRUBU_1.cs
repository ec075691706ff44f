/*
 * Holds one hg1_ record as settable properties on a MIKROBASE subclass, each tagged with a
 * Description that names its SQL Server column type and, for nvarchar, its length. The layout
 * matches V17_HAREKET_GRUBU_2 and V17_HAREKET_GRUBU_3 column for column, and only the hg1_ prefix
 * differs.
 */
namespace WelmeVia.MIKRO.V17
{
    using WelmeVia.MIKRO;
    using System;
    using System.ComponentModel;



    public class V17_HAREKET_GRUBU_1 : MIKROBASE
    {
        /// <summary>
        /// The constructor is empty, so on a new instance hg1_Guid is Guid.Empty, the strings are
        /// null and hg1_create_date is DateTime.MinValue.
        /// </summary>
        public V17_HAREKET_GRUBU_1()
        {
        }

        #region Properties
        /// <summary>
        /// Only this Description carries a trailing asterisk, so its text differs from a bare
        /// uniqueidentifier type name.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hg1_Guid { get; set; }

        [Description("int")]
        public int hg1_DBCno { get; set; }

        [Description("int")]
        public int hg1_SpecRECno { get; set; }

        [Description("bit")]
        public bool hg1_iptal { get; set; }

        [Description("int")]
        public int hg1_fileid { get; set; }

        [Description("bit")]
        public bool hg1_hidden { get; set; }

        [Description("bit")]
        public bool hg1_kilitli { get; set; }

        [Description("bit")]
        public bool hg1_degisti { get; set; }

        [Description("int")]
        public int hg1_checksum { get; set; }

        [Description("int")]
        public int hg1_create_user { get; set; }

        [Description("datetime")]
        public DateTime hg1_create_date { get; set; }

        [Description("int")]
        public int hg1_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime hg1_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string hg1_special1 { get; set; }

        [Description("nvarchar-127")]
        public string hg1_special2 { get; set; }

        [Description("nvarchar-127")]
        public string hg1_special3 { get; set; }

        [Description("int")]
        public int hg1_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string hg1_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string hg1_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string hg1_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string hg1_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string hg1_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte hg1_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string hg1_ExternalProgramId { get; set; }

        [Description("int")]
        public int hg1_Hash { get; set; }

        /// <summary>
        /// nvarchar-25 gives the declared length, but the string setter accepts longer values
        /// unchanged.
        /// </summary>
        [Description("nvarchar-25")]
        public string hg1_kod { get; set; }

        /// <summary>
        /// hg1_isim is declared at 40 characters and hg1_muhartikeli below it at 10. The class
        /// enforces neither limit.
        /// </summary>
        [Description("nvarchar-40")]
        public string hg1_isim { get; set; }

        [Description("nvarchar-10")]
        public string hg1_muhartikeli { get; set; }
    }

    #endregion
}
