/*
 * Defines a small row class on MIKROBASE. It carries the shared bookkeeping columns under the
 * hmgrp prefix, then a 25-character code and a 90-character name. It has the same shape as the
 * sinif class that follows, apart from the prefix.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HIZMET_MASRAF_GRUPLARI : MIKROBASE
    {
        /// <summary>
        /// Calls only the MIKROBASE parameterless constructor. The code and name start as null
        /// strings.
        /// </summary>
        public V16_HIZMET_MASRAF_GRUPLARI() : base() { }

        [Description("uniqueidentifier*")] public Guid hmgrp_Guid { get; set; }
        [Description("int")] public int hmgrp_DBCno { get; set; }
        [Description("int")] public int hmgrp_SpecRECno { get; set; }
        [Description("bit")] public bool hmgrp_iptal { get; set; }
        [Description("int")] public int hmgrp_fileid { get; set; }
        [Description("bit")] public bool hmgrp_hidden { get; set; }
        [Description("bit")] public bool hmgrp_kilitli { get; set; }
        [Description("bit")] public bool hmgrp_degisti { get; set; }
        [Description("int")] public int hmgrp_checksum { get; set; }
        [Description("int")] public int hmgrp_create_user { get; set; }
        [Description("datetime")] public DateTime hmgrp_create_date { get; set; }
        [Description("int")] public int hmgrp_lastup_user { get; set; }
        [Description("datetime")] public DateTime hmgrp_lastup_date { get; set; }
        [Description("nvarchar-4")] public string hmgrp_special1 { get; set; }
        [Description("nvarchar-4")] public string hmgrp_special2 { get; set; }
        [Description("nvarchar-4")] public string hmgrp_special3 { get; set; }
        /// <summary>
        /// The nvarchar-25 and nvarchar-90 tags record limits that the setters do not enforce.
        /// </summary>
        [Description("nvarchar-25")] public string hmgrp_kod { get; set; }
        [Description("nvarchar-90")] public string hmgrp_ismi { get; set; }
    }
}
