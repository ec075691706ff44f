/*
 * Defines a small row class on MIKROBASE. It has the shared bookkeeping columns under the hg1
 * prefix, then a 25-character code, a 40-character name and a 10-character text column. Its layout
 * matches the two neighbouring grup classes apart from the prefix.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HAREKET_GRUBU_1 : MIKROBASE
    {
        /// <summary>
        /// Relies on the MIKROBASE parameterless constructor. All properties begin at their type
        /// defaults.
        /// </summary>
        public V16_HAREKET_GRUBU_1() : base() { }

        [Description("uniqueidentifier*")] public Guid hg1_Guid { get; set; }
        [Description("int")] public int hg1_DBCno { get; set; }
        [Description("int")] public int hg1_SpecRECno { get; set; }
        [Description("bit")] public bool hg1_iptal { get; set; }
        [Description("int")] public int hg1_fileid { get; set; }
        [Description("bit")] public bool hg1_hidden { get; set; }
        [Description("bit")] public bool hg1_kilitli { get; set; }
        [Description("bit")] public bool hg1_degisti { get; set; }
        [Description("int")] public int hg1_checksum { get; set; }
        [Description("int")] public int hg1_create_user { get; set; }
        [Description("datetime")] public DateTime hg1_create_date { get; set; }
        [Description("int")] public int hg1_lastup_user { get; set; }
        [Description("datetime")] public DateTime hg1_lastup_date { get; set; }
        [Description("nvarchar-4")] public string hg1_special1 { get; set; }
        [Description("nvarchar-4")] public string hg1_special2 { get; set; }
        [Description("nvarchar-4")] public string hg1_special3 { get; set; }
        /// <summary>
        /// Length tags such as nvarchar-25 are descriptive only. The string setters accept any
        /// length or null.
        /// </summary>
        [Description("nvarchar-25")] public string hg1_kod { get; set; }
        [Description("nvarchar-40")] public string hg1_isim { get; set; }
        [Description("nvarchar-10")] public string hg1_muhartikeli { get; set; }
    }
}
