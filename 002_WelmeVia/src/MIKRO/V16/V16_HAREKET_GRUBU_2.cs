/*
 * Defines a row class on MIKROBASE with the shared bookkeeping columns under the hg2 prefix,
 * followed by code, name and a 10-character text column. Its column list and tags mirror the hg1
 * and hg3 classes one for one.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HAREKET_GRUBU_2 : MIKROBASE
    {
        /// <summary>
        /// Calls only the MIKROBASE parameterless constructor. Strings start null and value types
        /// start at zero, false or their minimum.
        /// </summary>
        public V16_HAREKET_GRUBU_2() : base() { }

        [Description("uniqueidentifier*")] public Guid hg2_Guid { get; set; }
        [Description("int")] public int hg2_DBCno { get; set; }
        [Description("int")] public int hg2_SpecRECno { get; set; }
        [Description("bit")] public bool hg2_iptal { get; set; }
        [Description("int")] public int hg2_fileid { get; set; }
        [Description("bit")] public bool hg2_hidden { get; set; }
        [Description("bit")] public bool hg2_kilitli { get; set; }
        [Description("bit")] public bool hg2_degisti { get; set; }
        [Description("int")] public int hg2_checksum { get; set; }
        [Description("int")] public int hg2_create_user { get; set; }
        [Description("datetime")] public DateTime hg2_create_date { get; set; }
        [Description("int")] public int hg2_lastup_user { get; set; }
        [Description("datetime")] public DateTime hg2_lastup_date { get; set; }
        [Description("nvarchar-4")] public string hg2_special1 { get; set; }
        [Description("nvarchar-4")] public string hg2_special2 { get; set; }
        [Description("nvarchar-4")] public string hg2_special3 { get; set; }
        /// <summary>
        /// nvarchar-25 is a recorded limit, not a check. The property stores whatever string is
        /// assigned.
        /// </summary>
        [Description("nvarchar-25")] public string hg2_kod { get; set; }
        [Description("nvarchar-40")] public string hg2_isim { get; set; }
        [Description("nvarchar-10")] public string hg2_muhartikeli { get; set; }
    }
}
