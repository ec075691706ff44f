/*
 * Defines a record type whose public properties each carry a Description string naming a SQL
 * Server data type. It neither derives from a base class nor declares a constructor, so it is
 * built with the implicit parameterless constructor. Every property then starts at its type's
 * default, and the strings start as null.
 */
using System;
using System.ComponentModel;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class REEL_MULTIKOD_TANIMLARI
    {
        /// <summary>
        /// mcod_Guid is the only property whose description ends in an asterisk.
        /// </summary>
        [Description("uniqueidentifier*")] public Guid mcod_Guid { get; set; }
        [Description("int")] public int mcod_DBCno { get; set; }
        [Description("int")] public int mcod_SpecRecNo { get; set; }
        [Description("bit")] public bool mcod_Iptal { get; set; }
        [Description("int")] public int mcod_fileid { get; set; }
        [Description("bit")] public bool mcod_hidden { get; set; }
        [Description("bit")] public bool mcod_kilitli { get; set; }
        [Description("bit")] public bool mcod_degisti { get; set; }
        [Description("int")] public int mcod_CheckSum { get; set; }
        [Description("int")] public int mcod_create_user { get; set; }
        [Description("datetime")] public DateTime mcod_create_date { get; set; }
        [Description("int")] public int mcod_lastup_user { get; set; }
        [Description("datetime")] public DateTime mcod_lastup_date { get; set; }
        /// <summary>
        /// The three nvarchar-4 properties are described as at most four characters, but the class
        /// itself does not enforce that length.
        /// </summary>
        [Description("nvarchar-4")] public string mcod_special1 { get; set; }
        [Description("nvarchar-4")] public string mcod_special2 { get; set; }
        [Description("nvarchar-4")] public string mcod_special3 { get; set; }
        [Description("nvarchar-25")] public string mcod_carikod { get; set; }
        [Description("nvarchar-25")] public string mcod_stokkod { get; set; }
        [Description("nvarchar-25")] public string mcod_caristok_kod { get; set; }
        [Description("nvarchar-50")] public string mcod_caristok_ismi { get; set; }
        /// <summary>
        /// tinyint pairs with the C# byte type, so this property holds 0 through 255.
        /// </summary>
        [Description("tinyint")] public byte mcod_tipi { get; set; }
        [Description("bit")] public bool mcod_herseferindeeslestir_fl { get; set; }
    }
}
