/*
 * Holds one hmgrp_ record as settable properties on a MIKROBASE subclass, each tagged with a
 * Description that names its SQL Server column type and, for nvarchar, its length. It has the
 * shared leading columns plus a code and a name, and no validation.
 */
namespace WelmeVia.MIKRO.V17
{
    using WelmeVia.MIKRO;
    using System;
    using System.ComponentModel;



    public class V17_HIZMET_MASRAF_GRUPLARI : MIKROBASE
    {
        /// <summary>
        /// The constructor is empty, so a new instance has null strings, Guid.Empty, false flags,
        /// zero counts and DateTime.MinValue dates.
        /// </summary>
        public V17_HIZMET_MASRAF_GRUPLARI()
        {
        }

        #region Properties
        /// <summary>
        /// The trailing asterisk appears on this Description only, so the text is not a bare type
        /// name.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hmgrp_Guid { get; set; }

        [Description("int")]
        public int hmgrp_DBCno { get; set; }

        [Description("int")]
        public int hmgrp_SpecRECno { get; set; }

        [Description("bit")]
        public bool hmgrp_iptal { get; set; }

        [Description("int")]
        public int hmgrp_fileid { get; set; }

        [Description("bit")]
        public bool hmgrp_hidden { get; set; }

        [Description("bit")]
        public bool hmgrp_kilitli { get; set; }

        [Description("bit")]
        public bool hmgrp_degisti { get; set; }

        [Description("int")]
        public int hmgrp_checksum { get; set; }

        [Description("int")]
        public int hmgrp_create_user { get; set; }

        [Description("datetime")]
        public DateTime hmgrp_create_date { get; set; }

        [Description("int")]
        public int hmgrp_lastup_user { get; set; }

        /// <summary>
        /// An unset value stays DateTime.MinValue, which is below the SQL Server datetime minimum.
        /// </summary>
        [Description("datetime")]
        public DateTime hmgrp_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string hmgrp_special1 { get; set; }

        [Description("nvarchar-127")]
        public string hmgrp_special2 { get; set; }

        [Description("nvarchar-127")]
        public string hmgrp_special3 { get; set; }

        [Description("int")]
        public int hmgrp_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string hmgrp_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string hmgrp_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string hmgrp_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string hmgrp_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string hmgrp_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte hmgrp_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string hmgrp_ExternalProgramId { get; set; }

        [Description("int")]
        public int hmgrp_Hash { get; set; }

        /// <summary>
        /// It is declared as 25 characters, the same as the hg1_kod code fields, but the setter
        /// accepts any length.
        /// </summary>
        [Description("nvarchar-25")]
        public string hmgrp_kod { get; set; }

        /// <summary>
        /// It is declared at 90, wider than the 40 used for the name fields of hg1_ to hg3_, and
        /// only the attribute text records the limit.
        /// </summary>
        [Description("nvarchar-90")]
        public string hmgrp_ismi { get; set; }
    }

    #endregion
}
