/*
 * Defines a small row class on MIKROBASE. It carries the shared bookkeeping columns under the
 * hmsnf prefix, then a 25-character code and a 90-character name. Its members and tags match the
 * grup class above one for one.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HIZMET_MASRAF_SINIFLARI : MIKROBASE
    {
        /// <summary>
        /// Calls only the MIKROBASE parameterless constructor. Every property keeps its type
        /// default until assigned.
        /// </summary>
        public V16_HIZMET_MASRAF_SINIFLARI() : base() { }

        [Description("uniqueidentifier*")] public Guid hmsnf_Guid { get; set; }
        [Description("int")] public int hmsnf_DBCno { get; set; }
        [Description("int")] public int hmsnf_SpecRECno { get; set; }
        [Description("bit")] public bool hmsnf_iptal { get; set; }
        [Description("int")] public int hmsnf_fileid { get; set; }
        [Description("bit")] public bool hmsnf_hidden { get; set; }
        [Description("bit")] public bool hmsnf_kilitli { get; set; }
        [Description("bit")] public bool hmsnf_degisti { get; set; }
        [Description("int")] public int hmsnf_checksum { get; set; }
        [Description("int")] public int hmsnf_create_user { get; set; }
        [Description("datetime")] public DateTime hmsnf_create_date { get; set; }
        [Description("int")] public int hmsnf_lastup_user { get; set; }
        [Description("datetime")] public DateTime hmsnf_lastup_date { get; set; }
        [Description("nvarchar-4")] public string hmsnf_special1 { get; set; }
        [Description("nvarchar-4")] public string hmsnf_special2 { get; set; }
        [Description("nvarchar-4")] public string hmsnf_special3 { get; set; }
        /// <summary>
        /// The length tags describe the columns only. A code or name longer than its tag is stored
        /// unchanged by the property.
        /// </summary>
        [Description("nvarchar-25")] public string hmsnf_kod { get; set; }
        [Description("nvarchar-90")] public string hmsnf_ismi { get; set; }
    }
}
