/*
 * Declares a plain data class whose public auto-properties each mirror one column of a table row.
 * Each property carries a Description attribute naming the column's SQL type, with a length after
 * the hyphen for nvarchar columns. The class adds no behaviour to MIKROBASE. The attributes are
 * metadata only, so they take effect only where code reads them through reflection.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_EVRAK_ACIKLAMALARI : MIKROBASE
    {
        /// <summary>
        /// Adds nothing beyond the parameterless MIKROBASE constructor, so every property starts at
        /// its type default: null strings, Guid.Empty, false, 0 and DateTime.MinValue.
        /// </summary>
        public V16_EVRAK_ACIKLAMALARI() : base() { }

        /// <summary>
        /// Only this Guid's tag ends in an asterisk. The property is a non-nullable Guid, so an
        /// unset value reads as Guid.Empty rather than null.
        /// </summary>
        [Description("uniqueidentifier*")] public Guid egk_Guid { get; set; }
        [Description("int")] public int egk_DBCno { get; set; }
        [Description("int")] public int egk_SpecRECno { get; set; }
        [Description("bit")] public bool egk_iptal { get; set; }
        [Description("int")] public int egk_fileid { get; set; }
        [Description("bit")] public bool egk_hidden { get; set; }
        [Description("bit")] public bool egk_kilitli { get; set; }
        [Description("bit")] public bool egk_degisti { get; set; }
        [Description("int")] public int egk_checksum { get; set; }
        [Description("int")] public int egk_create_user { get; set; }
        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue (year 1), which is earlier than the lowest
        /// value the SQL Server datetime type accepts.
        /// </summary>
        [Description("datetime")] public DateTime egk_create_date { get; set; }
        [Description("int")] public int egk_lastup_user { get; set; }
        [Description("datetime")] public DateTime egk_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is a character limit that the setter never checks. A
        /// five-character value is stored unchanged here.
        /// </summary>
        [Description("nvarchar-4")] public string egk_special1 { get; set; }
        [Description("nvarchar-4")] public string egk_special2 { get; set; }
        [Description("nvarchar-4")] public string egk_special3 { get; set; }
        [Description("int")] public int egk_dosyano { get; set; }
        /// <summary>
        /// tinyint maps to byte, so both share the 0 to 255 range and the property cannot hold a
        /// value outside it.
        /// </summary>
        [Description("tinyint")] public byte egk_hareket_tip { get; set; }
        [Description("tinyint")] public byte egk_evr_tip { get; set; }
        [Description("nvarchar-20")] public string egk_evr_seri { get; set; }
        [Description("int")] public int egk_evr_sira { get; set; }
        [Description("nvarchar-25")] public string egk_evr_ustkod { get; set; }
        [Description("int")] public int egk_evr_doksayisi { get; set; }
        /// <summary>
        /// The ten properties numbered 1 to 10 share the same 127-character tag but are separate
        /// members. Code that fills them must name each one or find it by reflection, because there
        /// is no index to loop over.
        /// </summary>
        [Description("nvarchar-127")] public string egk_evracik1 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik2 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik3 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik4 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik5 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik6 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik7 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik8 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik9 { get; set; }
        [Description("nvarchar-127")] public string egk_evracik10 { get; set; }
        [Description("float")] public decimal egk_sipgenkarorani { get; set; }
        [Description("nvarchar-25")] public string egk_kargokodu { get; set; }
        [Description("nvarchar-15")] public string egk_kargono { get; set; }
        [Description("datetime")] public DateTime egk_tesaltarihi { get; set; }
        [Description("nvarchar-50")] public string egk_tesalkisi { get; set; }
        [Description("int")] public int egk_prevwiewsayisi { get; set; }
        [Description("int")] public int egk_emailsayisi { get; set; }
        [Description("bit")] public bool egk_Evrakopno_verildi_fl { get; set; }
    }
}
