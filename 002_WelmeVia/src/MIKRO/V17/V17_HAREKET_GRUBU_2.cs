/*
 * Holds one hg2_ record as settable properties on a MIKROBASE subclass, each with a Description
 * that gives the SQL Server column type and, for nvarchar, the declared length. Its columns line
 * up one for one with V17_HAREKET_GRUBU_1 and V17_HAREKET_GRUBU_3, and only the hg2_ prefix is
 * different.
 */
namespace WelmeVia.MIKRO.V17
{
    using WelmeVia.MIKRO;
    using System;
    using System.ComponentModel;



    public class V17_HAREKET_GRUBU_2 : MIKROBASE
    {
        /// <summary>
        /// Nothing is assigned here, so a fresh instance holds Guid.Empty, null strings, false
        /// flags, zero integers and DateTime.MinValue dates.
        /// </summary>
        public V17_HAREKET_GRUBU_2()
        {
        }

        #region Properties
        /// <summary>
        /// The asterisk at the end sets this Description apart from a plain uniqueidentifier type
        /// name, and no other property here has one.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hg2_Guid { get; set; }

        [Description("int")]
        public int hg2_DBCno { get; set; }

        [Description("int")]
        public int hg2_SpecRECno { get; set; }

        [Description("bit")]
        public bool hg2_iptal { get; set; }

        [Description("int")]
        public int hg2_fileid { get; set; }

        [Description("bit")]
        public bool hg2_hidden { get; set; }

        [Description("bit")]
        public bool hg2_kilitli { get; set; }

        [Description("bit")]
        public bool hg2_degisti { get; set; }

        [Description("int")]
        public int hg2_checksum { get; set; }

        [Description("int")]
        public int hg2_create_user { get; set; }

        [Description("datetime")]
        public DateTime hg2_create_date { get; set; }

        [Description("int")]
        public int hg2_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime hg2_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string hg2_special1 { get; set; }

        [Description("nvarchar-127")]
        public string hg2_special2 { get; set; }

        [Description("nvarchar-127")]
        public string hg2_special3 { get; set; }

        [Description("int")]
        public int hg2_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string hg2_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string hg2_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string hg2_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string hg2_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string hg2_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte hg2_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string hg2_ExternalProgramId { get; set; }

        [Description("int")]
        public int hg2_Hash { get; set; }

        /// <summary>
        /// The declared length is 25, but a longer string is stored as given because the setter has
        /// no check.
        /// </summary>
        [Description("nvarchar-25")]
        public string hg2_kod { get; set; }

        /// <summary>
        /// The limits of 40 here and 10 on hg2_muhartikeli exist only in the attribute text, not in
        /// the property.
        /// </summary>
        [Description("nvarchar-40")]
        public string hg2_isim { get; set; }

        [Description("nvarchar-10")]
        public string hg2_muhartikeli { get; set; }
    }

    #endregion
}
