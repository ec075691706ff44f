/*
 * Defines a row class on MIKROBASE holding the shared bookkeeping columns under the hg3 prefix,
 * plus code, name and a 10-character text column. Member types and Description tags match the hg1
 * and hg2 classes exactly.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HAREKET_GRUBU_3 : MIKROBASE
    {
        /// <summary>
        /// Calls only the MIKROBASE parameterless constructor. Every property starts at its type
        /// default until assigned.
        /// </summary>
        public V16_HAREKET_GRUBU_3() : base() { }

        [Description("uniqueidentifier*")] public Guid hg3_Guid { get; set; }
        [Description("int")] public int hg3_DBCno { get; set; }
        [Description("int")] public int hg3_SpecRECno { get; set; }
        [Description("bit")] public bool hg3_iptal { get; set; }
        [Description("int")] public int hg3_fileid { get; set; }
        [Description("bit")] public bool hg3_hidden { get; set; }
        [Description("bit")] public bool hg3_kilitli { get; set; }
        [Description("bit")] public bool hg3_degisti { get; set; }
        [Description("int")] public int hg3_checksum { get; set; }
        [Description("int")] public int hg3_create_user { get; set; }
        [Description("datetime")] public DateTime hg3_create_date { get; set; }
        [Description("int")] public int hg3_lastup_user { get; set; }
        [Description("datetime")] public DateTime hg3_lastup_date { get; set; }
        [Description("nvarchar-4")] public string hg3_special1 { get; set; }
        [Description("nvarchar-4")] public string hg3_special2 { get; set; }
        [Description("nvarchar-4")] public string hg3_special3 { get; set; }
        /// <summary>
        /// The hyphenated number is the column's character limit. The setter neither trims nor
        /// rejects longer text.
        /// </summary>
        [Description("nvarchar-25")] public string hg3_kod { get; set; }
        [Description("nvarchar-40")] public string hg3_isim { get; set; }
        [Description("nvarchar-10")] public string hg3_muhartikeli { get; set; }
    }
}
