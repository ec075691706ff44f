/*
 * Defines a plain data holder whose public properties stand for the columns of one SQL Server
 * table row, with each column's SQL type written in a Description attribute. The constructor sets
 * nothing, so every value starts at its .NET default and is filled in by whoever builds the
 * object. The properties carry no logic or validation, and none reads another, so they can be set
 * in any order. After about twenty bookkeeping fields come blocks of string codes. The code blocks
 * repeat one fixed list of ten suffixes, and the later blocks add _1 to _4 variants of each
 * suffix.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Has 314 auto-properties and nothing else besides the empty constructor. Each property's
    /// Description text follows the form "sqltype" or "sqltype-length". Those strings describe the
    /// column, but nothing in this class checks a value against them. Any code that maps this type
    /// to the table by reflection depends on the property names and the attribute text staying
    /// exactly as written here.
    /// </summary>
    public class V17_VERGI_MUHASEBE_KODLARI : MIKROBASE
    {
        /// <summary>
        /// The body is empty, so the only work done is the implicit call to the parameterless
        /// MIKROBASE constructor. Strings stay null, numbers 0, flags false and dates
        /// DateTime.MinValue until a caller assigns them.
        /// </summary>
        public V17_VERGI_MUHASEBE_KODLARI()
        {
        }
        /// <summary>
        /// This is the only descriptor with a trailing asterisk, which sets it apart from every
        /// other property's type text. Guid is a value type, so this property can never be null.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid vmk_Guid { get; set; }
        /// <summary>
        /// An SQL int maps to a 32-bit int, so the value range is the same on both sides and no
        /// conversion can overflow.
        /// </summary>
        [Description("int")]
        public int vmk_DBCno { get; set; }
        [Description("int")]
        public int vmk_SpecRECno { get; set; }
        /// <summary>
        /// An SQL bit maps to bool. Because bool cannot be null, an unassigned flag reads as false,
        /// exactly like a flag that was deliberately set to false.
        /// </summary>
        [Description("bit")]
        public bool vmk_iptal { get; set; }
        [Description("int")]
        public int vmk_fileid { get; set; }
        [Description("bit")]
        public bool vmk_hidden { get; set; }
        [Description("bit")]
        public bool vmk_kilitli { get; set; }
        [Description("bit")]
        public bool vmk_degisti { get; set; }
        /// <summary>
        /// This is an ordinary settable int, and nothing in the class computes or checks it from
        /// the other fields.
        /// </summary>
        [Description("int")]
        public int vmk_checksum { get; set; }
        [Description("int")]
        public int vmk_create_user { get; set; }
        /// <summary>
        /// An SQL datetime maps to DateTime, whose default, DateTime.MinValue, lies below the range
        /// the SQL datetime type accepts. For that reason, this value and vmk_lastup_date need a
        /// real value before the row is written to such a column.
        /// </summary>
        [Description("datetime")]
        public DateTime vmk_create_date { get; set; }
        [Description("int")]
        public int vmk_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime vmk_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the declared column length, 127 here. The string property
        /// itself accepts null and strings of any length, so only the database limit applies.
        /// </summary>
        [Description("nvarchar-127")]
        public string vmk_special1 { get; set; }
        [Description("nvarchar-127")]
        public string vmk_special2 { get; set; }
        [Description("nvarchar-127")]
        public string vmk_special3 { get; set; }
        [Description("int")]
        public int vmk_MainProgramNo { get; set; }
        /// <summary>
        /// Both vmk_VersionNo and vmk_MenuNo are strings limited to 10 characters in the
        /// descriptor, even though their names suggest numbers. Any number has to be formatted into
        /// text before it is assigned.
        /// </summary>
        [Description("nvarchar-10")]
        public string vmk_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string vmk_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string vmk_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_MikroSpecial3 { get; set; }
        /// <summary>
        /// An SQL tinyint maps to byte, so the value must lie between 0 and 255. Assigning an int
        /// needs an explicit cast. In an unchecked context that cast keeps only the low eight bits,
        /// so 300 becomes 44 (300 - 256).
        /// </summary>
        [Description("tinyint")]
        public byte vmk_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string vmk_ExternalProgramId { get; set; }
        /// <summary>
        /// This is an ordinary int property like vmk_checksum, and nothing here derives it from the
        /// row's contents.
        /// </summary>
        [Description("int")]
        public int vmk_Hash { get; set; }
        /// <summary>
        /// vmk_firmano, vmk_maliyil and vmk_kayitID are the last int properties in the class. Every
        /// property after them is a string except the single bool vmk_mevzuat_donustu_fl.
        /// </summary>
        [Description("int")]
        public int vmk_firmano { get; set; }
        [Description("int")]
        public int vmk_maliyil { get; set; }
        [Description("int")]
        public int vmk_kayitID { get; set; }
        /// <summary>
        /// Here begins a run of single nvarchar-40 code properties, each with no suffix variants.
        /// The first four names (hesaplanan, indirilen, satisiade, alisiade) reappear later as the
        /// bases of the _tev and _gecis blocks.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvtevmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_odenecekkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_ilaveedilecekkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_ihrackarskdvmuhkodu { get; set; }
        /// <summary>
        /// This is one of the short nvarchar-5 fields. It sits right after vmk_ihrackarskdvmuhkodu
        /// and shares its ihrackars stem, the same pairing of a 40-character code with a
        /// 5-character islemturu value that the last two blocks of the class repeat.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_ihrackarsislemturu { get; set; }
        /// <summary>
        /// vmk_kkeg_muhkodu and vmk_OTVdenindirilenkdvmuhkodu close the run of single codes. Both
        /// are nvarchar-40 and have no variants.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_kkeg_muhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_OTVdenindirilenkdvmuhkodu { get; set; }
        /// <summary>
        /// This block has ten properties, one for each suffix in the fixed order tev31, tev91,
        /// tev21, tev32, tev61, tev45, tevtam, tev102, tev105, tev107. Every later suffixed block
        /// uses the same ten suffixes in the same order.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tevtam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev107 { get; set; }
        /// <summary>
        /// This block mirrors the satisiade block above: ten nvarchar-40 properties on the alisiade
        /// base, with the same suffixes in the same order.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tevtam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_tev107 { get; set; }
        /// <summary>
        /// These four _gecis properties add one variant to each of the four base codes declared
        /// first in the single-code run, in the same order: hesaplanan, indirilen, satisiade,
        /// alisiade.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_gecis { get; set; }
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvmuhkodu_gecis { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_gecis { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu_gecis { get; set; }
        /// <summary>
        /// This is the only bool among the string code properties, so an unset value reads as
        /// false, not null.
        /// </summary>
        [Description("bit")]
        public bool vmk_mevzuat_donustu_fl { get; set; }
        /// <summary>
        /// This block has 50 nvarchar-40 properties: each of the ten suffixes appears bare and then
        /// with _1 to _4. For example, t31 gives vmk_satistevmuhkodut31 and
        /// vmk_satistevmuhkodut31_1 through _4. Here the suffix is spelled t31 rather than tev31 as
        /// in the earlier blocks.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut31_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut31_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut31_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut31_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut91_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut91_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut91_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut91_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut21_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut21_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut21_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut21_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut32_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut32_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut32_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut32_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut61_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut61_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut61_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut61_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut45_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut45_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut45_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut45_4 { get; set; }
        /// <summary>
        /// In this block the tam suffix is attached directly as "tam", giving
        /// vmk_satistevmuhkodutam, rather than as "ttam". Any name built from the suffix list
        /// therefore has to handle this one separately.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodutam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodutam_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodutam_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodutam_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodutam_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut102_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut102_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut102_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut102_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut105_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut105_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut105_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut105_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut107 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut107_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut107_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut107_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satistevmuhkodut107_4 { get; set; }
        /// <summary>
        /// This block mirrors the satistevmuhkodu block: 50 nvarchar-40 properties on the
        /// alistevmuhkodu base, with the same ten suffixes, the same _1 to _4 variants and the same
        /// tam spelling.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut31_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut31_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut31_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut31_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut91_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut91_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut91_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut91_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut21_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut21_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut21_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut21_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut32_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut32_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut32_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut32_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut61_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut61_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut61_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut61_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut45_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut45_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut45_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut45_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodutam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodutam_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodutam_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodutam_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodutam_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut102_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut102_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut102_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut102_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut105_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut105_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut105_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut105_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut107 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut107_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut107_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut107_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alistevmuhkodut107_4 { get; set; }
        /// <summary>
        /// This block has 50 nvarchar-40 properties on the hesaplanankdvmuhkodu base, with each
        /// suffix in the tevNN form bare and with _1 to _4. It extends vmk_hesaplanankdvmuhkodu,
        /// declared in the single-code run, in the same five-per-suffix layout as the two
        /// tevmuhkodu blocks.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev31 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev31_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev31_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev31_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev31_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev91 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev91_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev91_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev91_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev91_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev21 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev21_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev21_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev21_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev21_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev32 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev32_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev32_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev32_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev32_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev61 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev61_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev61_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev61_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev61_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev45 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev45_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev45_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev45_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev45_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tevtam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tevtam_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tevtam_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tevtam_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tevtam_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev102_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev102_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev102_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev102_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev105_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev105_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev105_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev105_4 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev107 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev107_1 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev107_2 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev107_3 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu_tev107_4 { get; set; }
        /// <summary>
        /// This block has 50 nvarchar-5 properties. Each one has a same-named counterpart in the
        /// satistevmuhkodu block, for example vmk_satistevislemturu31_2 next to
        /// vmk_satistevmuhkodut31_2. This is the same code-plus-islemturu pairing seen in
        /// vmk_ihrackarskdvmuhkodu and vmk_ihrackarsislemturu.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu31 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu31_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu31_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu31_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu31_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu91 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu91_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu91_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu91_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu91_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu21 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu21_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu21_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu21_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu21_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu32 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu32_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu32_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu32_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu32_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu61 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu61_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu61_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu61_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu61_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu45 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu45_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu45_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu45_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu45_4 { get; set; }
        /// <summary>
        /// Unlike the code blocks, which write the tam suffix as "tam" only after "muhkodu", this
        /// block writes it as "turutam". The suffix still follows the block's usual pattern of bare
        /// name plus _1 to _4.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_satistevislemturutam { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturutam_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturutam_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturutam_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturutam_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu102 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu102_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu102_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu102_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu102_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu105 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu105_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu105_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu105_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu105_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu107 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu107_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu107_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu107_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_satistevislemturu107_4 { get; set; }
        /// <summary>
        /// This block has 50 nvarchar-5 properties, one for every property in the alistevmuhkodu
        /// block, with the same suffixes and the same _1 to _4 variants. This is the last block,
        /// and the class ends with it.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu31 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu31_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu31_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu31_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu31_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu91 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu91_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu91_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu91_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu91_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu21 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu21_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu21_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu21_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu21_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu32 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu32_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu32_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu32_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu32_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu61 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu61_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu61_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu61_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu61_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu45 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu45_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu45_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu45_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu45_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturutam { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturutam_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturutam_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturutam_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturutam_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu102 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu102_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu102_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu102_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu102_4 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu105 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu105_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu105_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu105_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu105_4 { get; set; }
        /// <summary>
        /// tev107, with its _1 to _4 variants, is the last of the ten suffixes. It closes this
        /// block and the class, so a property added after it would not line up with the suffix
        /// pattern of the blocks above.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_3 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_4 { get; set; }
    }
}
