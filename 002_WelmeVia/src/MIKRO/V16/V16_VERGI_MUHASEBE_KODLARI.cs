/*
 * Holds one record of V16_VERGI_MUHASEBE_KODLARI as 305 public auto-properties. Each property has
 * a Description attribute whose text names a SQL Server column type: int, bit, datetime,
 * uniqueidentifier, or nvarchar followed by a hyphen and its length. Beyond what it inherits from
 * MIKROBASE, the class has no logic, so reading, writing and checking these values happens
 * wherever instances are used. The properties start with nineteen vmk_ record fields, eleven
 * single string fields, twenty _tev fields without variants, four _gecis fields and one flag. Then
 * come five blocks of fifty properties, each repeating ten keys (31, 91, 21, 32, 61, 45, tam, 102,
 * 105, 107) with a base name and _1 to _4 variants.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// The property names and Description strings are all this class says about its columns.
    /// Renaming a property or editing a Description changes what any code that maps by name or
    /// reads the attribute will see. Every declared property is a plain get/set auto-property, with
    /// no validation, change tracking or defaults beyond those of the language.
    /// </summary>
    public class V16_VERGI_MUHASEBE_KODLARI : MIKROBASE
    {
        /// <summary>
        /// The body is empty, so a new instance holds only language defaults: 0 for each int, false
        /// for each bool, null for each string, and the default for Guid and DateTime. Writing the
        /// constructor out keeps a public parameterless constructor available if another
        /// constructor is added later, because C# drops the implicit one once any constructor is
        /// declared.
        /// </summary>
        public V16_VERGI_MUHASEBE_KODLARI() { }

        /// <summary>
        /// This is the only uniqueidentifier, and the only Description with a trailing asterisk.
        /// Every other entry is a bare type name or nvarchar-N. Code that splits these strings on a
        /// hyphen to find a width finds no hyphen here and gets the asterisk as part of the text.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid vmk_Guid { get; set; }
        /// <summary>
        /// Nine properties in this class are ints tagged int. They are non-nullable, so an absent
        /// value can only appear as 0, which is also what a freshly constructed instance holds.
        /// </summary>
        [Description("int")]
        public int vmk_DBCno { get; set; }
        [Description("int")]
        public int vmk_SpecRECno { get; set; }
        /// <summary>
        /// Five bool properties are tagged bit: the four in this record block and
        /// vmk_mevzuat_donustu_fl further down. Being non-nullable, they cannot hold a database
        /// NULL, and an unset one reads as false.
        /// </summary>
        [Description("bit")]
        public bool vmk_iptal { get; set; }
        [Description("int")]
        public int vmk_fileid { get; set; }
        [Description("bit")]
        public bool vmk_hidden { get; set; }
        /// <summary>
        /// vmk_kilitli and vmk_degisti are stored flags only. No setter in this class checks
        /// vmk_kilitli before accepting a value or sets vmk_degisti when another property changes.
        /// </summary>
        [Description("bit")]
        public bool vmk_kilitli { get; set; }
        [Description("bit")]
        public bool vmk_degisti { get; set; }
        /// <summary>
        /// A plain stored int. Nothing here computes it or updates it when other properties change,
        /// so it keeps whatever value was last assigned.
        /// </summary>
        [Description("int")]
        public int vmk_checksum { get; set; }
        /// <summary>
        /// The creation and last-update user ids are plain ints. This class never fills them or
        /// their matching dates on its own, so keeping each user and date pair in step is up to the
        /// caller.
        /// </summary>
        [Description("int")]
        public int vmk_create_user { get; set; }
        /// <summary>
        /// Left unset, this holds DateTime.MinValue, which is earlier than the lowest value a SQL
        /// Server datetime column accepts. vmk_lastup_date behaves the same way.
        /// </summary>
        [Description("datetime")]
        public DateTime vmk_create_date { get; set; }
        [Description("int")]
        public int vmk_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime vmk_lastup_date { get; set; }
        /// <summary>
        /// The three special fields are the narrowest columns declared here, tagged nvarchar-4. A
        /// C# string has no length limit, so the property accepts a longer value and only the
        /// Description records the four-character width.
        /// </summary>
        [Description("nvarchar-4")]
        public string vmk_special1 { get; set; }
        [Description("nvarchar-4")]
        public string vmk_special2 { get; set; }
        [Description("nvarchar-4")]
        public string vmk_special3 { get; set; }
        /// <summary>
        /// These three ints close the record block. This class has no range, uniqueness or
        /// combination check, so vmk_firmano, vmk_maliyil and vmk_kayitID accept any int, including
        /// zero and negatives.
        /// </summary>
        [Description("int")]
        public int vmk_firmano { get; set; }
        [Description("int")]
        public int vmk_maliyil { get; set; }
        [Description("int")]
        public int vmk_kayitID { get; set; }
        /// <summary>
        /// Start of eleven single fields: ten nvarchar-40 strings whose names end in muhkodu, plus
        /// one nvarchar-5 field. Nothing in this class copies or defaults values between these and
        /// the later _tev, _gecis or numbered properties that share their stems.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_hesaplanankdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvmuhkodu { get; set; }
        /// <summary>
        /// This name and vmk_alisiadekdvmuhkodu are the stems of the twenty _tev properties without
        /// variants and of two of the four _gecis properties. Renaming either one breaks the naming
        /// pattern those groups share.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_alisiadekdvmuhkodu { get; set; }
        /// <summary>
        /// This is the only single field with tev inside the stem rather than as a _tev suffix. It
        /// has no numbered or _gecis counterpart.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_indirilenkdvtevmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_odenecekkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_ilaveedilecekkdvmuhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_ihrackarskdvmuhkodu { get; set; }
        /// <summary>
        /// The only nvarchar-5 field in this group. By name it pairs with vmk_ihrackarskdvmuhkodu
        /// just above, which is nvarchar-40. The same 5/40 split between islemturu names and
        /// muhkodu names repeats in the numbered blocks below.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_ihrackarsislemturu { get; set; }
        /// <summary>
        /// vmk_kkeg_muhkodu and vmk_OTVdenindirilenkdvmuhkodu close the group of single fields. The
        /// second keeps its mixed-case OTV spelling, which any case-sensitive lookup by name has to
        /// match exactly.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_kkeg_muhkodu { get; set; }
        [Description("nvarchar-40")]
        public string vmk_OTVdenindirilenkdvmuhkodu { get; set; }
        /// <summary>
        /// Ten properties, one per key in the order 31, 91, 21, 32, 61, 45, tam, 102, 105, 107,
        /// each named stem plus _tev plus key. Key 61, for example, gives
        /// vmk_satisiadekdvmuhkodu_tev61. Unlike the five numbered blocks below, these have no _1
        /// to _4 variants.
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
        /// <summary>
        /// The tam key sits between 45 and 102, so the key order is neither numeric nor sorted.
        /// Code that walks these names has to use this same list rather than a number range.
        /// </summary>
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tevtam { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev102 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev105 { get; set; }
        [Description("nvarchar-40")]
        public string vmk_satisiadekdvmuhkodu_tev107 { get; set; }
        /// <summary>
        /// Mirror of the satisiadekdvmuhkodu_tev set using the alisiadekdvmuhkodu stem: the same
        /// ten keys in the same order, the same nvarchar-40 width, and again no numbered variants.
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
        /// Four _gecis properties, each named after a single field plus _gecis:
        /// hesaplanankdvmuhkodu, indirilenkdvmuhkodu, satisiadekdvmuhkodu and alisiadekdvmuhkodu.
        /// Only these four stems have a _gecis counterpart; the other seven single fields do not.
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
        /// The only bool outside the record block. No code in this class reads it or ties it to the
        /// _gecis fields; it is stored on its own like every other property.
        /// </summary>
        [Description("bit")]
        public bool vmk_mevzuat_donustu_fl { get; set; }
        /// <summary>
        /// First of five blocks of fifty properties each. Every block walks the same ten keys in
        /// the same order as the _tev sets above, and each key has a base name followed by _1, _2,
        /// _3 and _4. In this block and the alistevmuhkodut one, the key is prefixed with t and no
        /// underscore, so key 31 with variant 2 gives vmk_satistevmuhkodut31_2.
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
        /// Here tam takes no extra t. Building the name as stem plus t plus key would give
        /// vmk_satistevmuhkoduttam, which is not a property, so name-building code must treat tam
        /// separately in this block and the alistevmuhkodut one.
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
        /// <summary>
        /// Keys 102, 105 and 107 are three characters long, against two for the numeric keys before
        /// them. Splitting a name back into key and variant therefore has to use the underscore
        /// rather than fixed positions, and the base name has no underscore after the key at all.
        /// </summary>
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
        /// Second fifty-property block, built exactly like the satistevmuhkodut one with alistev in
        /// place of satistev: t-prefixed keys, tam without the extra t, each key with _1 to _4, all
        /// nvarchar-40. Key 91 with variant 4, for example, gives vmk_alistevmuhkodut91_4.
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
        /// <summary>
        /// As in the satistev block, vmk_alistevmuhkodutam has no extra t, so its five names are
        /// the exception to this block's naming rule.
        /// </summary>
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
        /// Third fifty-property block. Here the key follows _tev, as in the _tev sets above, and
        /// the variant comes after the key, so key 21 with variant 3 gives
        /// vmk_hesaplanankdvmuhkodu_tev21_3. The hesaplanankdvmuhkodu stem has no _tev set without
        /// variants, unlike the satisiade and alisiade stems.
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
        /// <summary>
        /// With the _tev spelling, tam needs no special case: vmk_hesaplanankdvmuhkodu_tevtam
        /// follows stem plus _tev plus key just like the numeric keys.
        /// </summary>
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
        /// First of the two nvarchar-5 blocks, again ten keys each with a base name and _1 to _4.
        /// The key is appended directly, with neither t nor _tev, so key 32 with variant 1 gives
        /// vmk_satistevislemturu32_1. Each name lines up by key and variant with a
        /// vmk_satistevmuhkodut property of width 40, but this class does not link the two.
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
        /// vmk_satistevislemturutam uses the same direct-append rule as the numeric keys here, so
        /// tam needs no exception in this block, unlike the muhkodut blocks.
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
        /// Last block, the alistev counterpart of the satistevislemturu one: nvarchar-5, keys
        /// appended directly, each key with a base name and _1 to _4. Key 105 with variant 2 gives
        /// vmk_alistevislemturu105_2, which lines up with vmk_alistevmuhkodut105_2.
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
        /// <summary>
        /// tam again takes the plain form here, vmk_alistevislemturutam, with no extra letter
        /// before it.
        /// </summary>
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
        /// Key 107 ends every numbered block. An eleventh key keeps the blocks parallel only if its
        /// base and four variants are added to all five fifty-property blocks, each in that block's
        /// spelling and with the matching Description width.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_1 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_2 { get; set; }
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_3 { get; set; }
        /// <summary>
        /// Final property. The five numbered blocks hold 250 properties: 150 tagged nvarchar-40 and
        /// 100 tagged nvarchar-5.
        /// </summary>
        [Description("nvarchar-5")]
        public string vmk_alistevislemturu107_4 { get; set; }
    }
}
