/*
 * Holds one set of values in 424 public read-write auto-properties, on a class derived from
 * MIKROBASE and with no logic of its own. Each property carries a Description attribute whose text
 * starts with a SQL Server type name, such as int, bit, nvarchar or float, readable through
 * reflection or TypeDescriptor. Twenty-one single properties come first, then fifty numbered
 * groups of eight with suffixes 1 to 50, then three byte properties. Nothing here validates,
 * converts or links values, so any rule between fields is kept by the code that fills or reads an
 * instance.
 */
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Because the class adds only a constructor and properties, an instance is a plain mutable
    /// reference object. Passing it to a method or storing it in a list shares that one object, so
    /// a change made through one reference shows through every other. A caller building one object
    /// per row has to construct a new instance for each row. If it reuses and overwrites a single
    /// instance, every entry already placed in a collection ends up holding the last row's values.
    /// </summary>
    public class V16_POS_SOZLESME_TANIMLARI : MIKROBASE
    {
        #region C O N S T R U C T O R - D E S T R U C T O R
        /// <summary>
        /// The empty body sets nothing, so a new instance starts with each property at its type's
        /// default. That is 0 for the int, byte and decimal properties, false for the bools, null
        /// for the strings, the default Guid, and DateTime.MinValue for the two dates. C# runs the
        /// MIKROBASE constructor before this body. Being public and parameterless, this constructor
        /// also lets the type meet a new() constraint and be created through
        /// Activator.CreateInstance.
        /// </summary>
        public V16_POS_SOZLESME_TANIMLARI() { }
        #endregion
        #region R A W - D A T A - P R O P E R T I E S

        /// <summary>
        /// This is the only Description in the class whose text ends with an asterisk after the
        /// type name. Code that compares these strings for an exact match on uniqueidentifier will
        /// therefore miss this property unless it allows for the extra character. The property is a
        /// System.Guid value type, so it can't hold SQL NULL. Nothing here generates a value, and a
        /// fresh instance keeps the default Guid until a caller assigns one.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid psz_Guid { get; set; }
        /// <summary>
        /// psz_DBCno and the other int properties are 32-bit signed values with the same range as
        /// SQL Server int, -2,147,483,648 to 2,147,483,647, so any stored int fits without loss.
        /// Being non-nullable, an int property can't tell SQL NULL apart from 0. Whatever loads an
        /// instance has to pick a value for NULL, and 0 is what an unassigned property already
        /// holds.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_DBCno { get; set; }
        /// <summary>
        /// psz_SpecRECNo is set and read only by code outside this class. No member here derives it
        /// from psz_DBCno or any other property, so the two change independently and nothing keeps
        /// them consistent.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_SpecRECNo { get; set; }
        /// <summary>
        /// The bit columns map to bool, where SQL 1 reads as true and 0 as false. psz_iptal has no
        /// third state for NULL. A new instance reports false until it is set, which can't be told
        /// apart from a stored 0.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_iptal { get; set; }
        /// <summary>
        /// The attribute text can be read back at run time. For example,
        /// TypeDescriptor.GetProperties(typeof(V16_POS_SOZLESME_TANIMLARI))["psz_fileid"].Description
        /// returns "int". The setter itself has no range check, so 0 and negative numbers are
        /// accepted as readily as positive ones.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_fileid { get; set; }
        /// <summary>
        /// psz_hidden, psz_kilitli and psz_degisti are independent auto-properties. Setting one
        /// never changes another, and no code here runs when any of them changes.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_hidden { get; set; }
        /// <summary>
        /// Setting psz_kilitli to true doesn't make any setter refuse a change. Every property here
        /// is an unconditional auto-property, so values stay writable whatever the bool properties
        /// hold.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_kilitli { get; set; }
        /// <summary>
        /// Changing other fields never sets psz_degisti automatically. Auto-properties have no side
        /// effects, so any code that wants this flag updated must assign it itself.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_degisti { get; set; }
        /// <summary>
        /// psz_CheckSum is only stored, never computed. Nothing in this class sums, hashes or
        /// compares the other properties against it, so editing any field leaves it holding
        /// whatever value was last assigned.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_CheckSum { get; set; }
        /// <summary>
        /// psz_create_user and psz_lastup_user are set separately from the matching date
        /// properties. Assigning a user number doesn't touch psz_create_date or psz_lastup_date, so
        /// callers that want each pair to agree must set both.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_create_user { get; set; }
        /// <summary>
        /// DateTime.MinValue is the value of an unassigned date here, and it is earlier than the
        /// smallest value SQL Server's datetime type accepts. Writing it unchanged into a datetime
        /// column through SqlClient fails with an overflow error unless the caller sets a real
        /// value first. Its Kind is Unspecified, and nothing in this class marks dates as local or
        /// UTC.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime psz_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_lastup_user { get; set; }
        /// <summary>
        /// SQL Server datetime rounds milliseconds to increments of .000, .003 or .007 seconds, so
        /// a value set here may come back different after a save and reload. For example,
        /// 10:15:30.005 is stored as 10:15:30.007, and .999 rolls up to the next whole second.
        /// Comparisons across a round trip need to allow for that. No setter logic keeps
        /// psz_lastup_date at or after psz_create_date.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime psz_lastup_date { get; set; }
        /// <summary>
        /// psz_special1, psz_special2 and psz_special3 are the first string properties. Their
        /// default is null, so code reading a fresh instance must handle null as well as the empty
        /// string. The nvarchar-4 text is metadata only: splitting it on the hyphen gives
        /// "nvarchar" and "4", while texts without a hyphen give one piece. The setter itself
        /// accepts a string of any length and never trims or truncates it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string psz_special1 { get; set; }
        /// <summary>
        /// nvarchar columns hold Unicode text, which matches .NET's UTF-16 strings, so non-ASCII
        /// letters make a round trip without any code-page conversion.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string psz_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string psz_special3 { get; set; }
        /// <summary>
        /// psz_uye_isyeri_no is a string, not a number, so leading zeros and non-digit characters
        /// are kept as given. Comparing two values is a string comparison chosen by the caller, not
        /// a numeric one; for example, "0123" and "123" are different values here.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_uye_isyeri_no { get; set; }
        /// <summary>
        /// This property's Description is nvarchar-50, while its string neighbours carry
        /// nvarchar-25 or nvarchar-4. The suffix differs from property to property, so code that
        /// reads it must take each property's own attribute rather than assume one shared value.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string psz_uye_isyeri_adi { get; set; }
        /// <summary>
        /// psz_banka_kodu, psz_sor_merk_kodu and psz_proje_kodu are free strings. Nothing here
        /// checks that a given text exists anywhere else, so an unknown or misspelled value is held
        /// without complaint.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_banka_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_sor_merk_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_proje_kodu { get; set; }
        /// <summary>
        /// The first of fifty numbered groups begins here. Each group has the same eight properties
        /// in the same order: psz_kart_sahip_tipi, psz_taksit_sayisi,
        /// psz_firmaya_odeme_taksit_sayisi and psz_valor_gunu, then four decimal properties ending
        /// in _orani, each with the group number appended. There is no array, list or indexer over
        /// the groups. Code working with group N must name the suffixed properties directly, or
        /// build the names as text, for example "psz_valor_gunu" + 7 giving psz_valor_gunu7 for a
        /// reflection lookup.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi1 { get; set; }
        /// <summary>
        /// psz_taksit_sayisi1 and psz_firmaya_odeme_taksit_sayisi1 are separate ints with no check
        /// linking them. Either one may be larger than the other, zero or negative, and any rule
        /// tying them together within a group is kept by the caller.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi1 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi1 { get; set; }
        /// <summary>
        /// psz_valor_gunu1 is stored as a bare int. Nothing here converts it into a date, a
        /// TimeSpan or any other type.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu1 { get; set; }
        /// <summary>
        /// The float text names SQL Server's 8-byte floating type, but the property is decimal, so
        /// values cross between binary floating point and decimal wherever an instance is filled or
        /// saved. Convert.ToDecimal on a double keeps at most 15 significant digits, so
        /// 1.23456789012345678 arrives as 1.23456789012346. A double outside decimal's range of
        /// about ±7.9e28, or NaN or infinity, throws OverflowException instead of loading.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani1 { get; set; }
        /// <summary>
        /// Once held as decimal, the _orani properties add and compare exactly in base ten: 0.1m +
        /// 0.2m equals 0.3m, while the same sum in double does not equal 0.3. A decimal also keeps
        /// its scale, so 1.5m and 1.50m compare equal yet print as 1.5 and 1.50.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani1 { get; set; }
        /// <summary>
        /// None of the four decimal properties in a group has bounds. Their setters accept negative
        /// values and very large values alike, so whatever scale a caller uses for them is a
        /// convention held outside this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani1 { get; set; }
        /// <summary>
        /// Writing one of these decimals back to a float column turns it into the nearest double. A
        /// value with more significant digits than a double can hold, such as
        /// 0.1234567890123456789m, is rounded on the way out, so reading it back won't give the
        /// same decimal.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani1 { get; set; }
        /// <summary>
        /// psz_kart_sahip_tipi2, like every tinyint here, is a byte, so its range of 0 to 255
        /// matches SQL Server tinyint exactly and no stored value is lost. Assigning a wider
        /// integer needs an explicit cast. In an unchecked context, 300 becomes 44 because only the
        /// low eight bits are kept; in a checked context the same cast throws OverflowException. No
        /// enum limits which byte values are accepted.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi2 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi2 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi2 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani2 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi3 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi3 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi3 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani3 { get; set; }
        /// <summary>
        /// An untouched group reads as all zeros, exactly like a group whose stored values are all
        /// zero, so these properties alone can't tell an unused group from a zero-filled one.
        /// Groups are independent: group 4 can hold values while group 3 stays at zero, and nothing
        /// requires groups to be filled in order.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi4 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi4 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi4 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani4 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi5 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi5 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi5 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani5 { get; set; }
        /// <summary>
        /// Every instance carries all fifty groups, whether or not they are used. That means 200
        /// decimal, 150 int and 50 byte backing fields, since a decimal takes 16 bytes and an int
        /// 4. This comes to about 3,200 + 600 + 50 = 3,850 bytes of field data, before object
        /// overhead and padding.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi6 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi6 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi6 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani6 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi7 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi7 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi7 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani7 { get; set; }
        /// <summary>
        /// Copying group 7 into group 8 takes eight separate assignments, such as
        /// psz_taksit_sayisi8 = psz_taksit_sayisi7. A copy that skips one leaves that property with
        /// its earlier value, because nothing here moves a group as a unit.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi8 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi8 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi8 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani8 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi9 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi9 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi9 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani9 { get; set; }
        /// <summary>
        /// Type.GetProperties doesn't promise declaration order. An ordinal sort by name puts
        /// psz_valor_gunu10 before psz_valor_gunu2, because '1' sorts before '2'. Code that walks
        /// the groups by name therefore has to order them by the parsed group number, not by the
        /// text.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi10 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi10 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi10 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu10 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani10 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani10 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani10 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani10 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi11 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi11 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi11 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu11 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani11 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani11 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani11 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani11 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi12 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi12 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi12 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu12 { get; set; }
        /// <summary>
        /// Matching these names by substring needs care. Contains("komisyon_orani") matches
        /// psz_diger_komisyon_orani12 as well as psz_komisyon_orani12, and
        /// StartsWith("psz_komisyon_orani1") also matches psz_komisyon_orani10 through
        /// psz_komisyon_orani19. Comparing the full base name, then parsing the whole remaining
        /// suffix as the group number, avoids both overlaps.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani12 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi13 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi13 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi13 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu13 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani13 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani13 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani13 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani13 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi14 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi14 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi14 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu14 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani14 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani14 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani14 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani14 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi15 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi15 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi15 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu15 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani15 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani15 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani15 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani15 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi16 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi16 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi16 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu16 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani16 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani16 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani16 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani16 { get; set; }
        /// <summary>
        /// The Description texts follow one pattern in every group: tinyint on psz_kart_sahip_tipi,
        /// int on the next three, and float on the four _orani properties. A scan of these
        /// attributes can test all fifty groups against that pattern. Any property added to a group
        /// needs a Description of the same form for such a scan to keep finding it.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi17 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi17 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi17 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu17 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani17 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani17 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani17 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani17 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi18 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi18 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi18 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu18 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani18 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani18 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani18 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani18 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi19 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi19 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi19 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu19 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani19 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani19 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani19 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani19 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi20 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi20 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi20 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu20 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani20 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani20 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani20 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani20 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi21 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi21 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi21 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu21 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani21 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani21 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani21 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani21 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi22 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi22 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi22 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu22 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani22 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani22 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani22 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani22 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi23 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi23 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi23 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu23 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani23 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani23 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani23 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani23 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi24 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi24 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi24 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu24 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani24 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani24 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani24 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani24 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi25 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi25 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi25 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu25 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani25 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani25 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani25 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani25 { get; set; }
        /// <summary>
        /// Because the groups are ordinary properties, a loop index can't reach them directly; each
        /// access by number goes through a switch or a reflection lookup. Looking up a PropertyInfo
        /// by name for every value on every row costs far more than direct access, so code that
        /// touches many rows can look up the PropertyInfo objects once and reuse them.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi26 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi26 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi26 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu26 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani26 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani26 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani26 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani26 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi27 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi27 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi27 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu27 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani27 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani27 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani27 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani27 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi28 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi28 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi28 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu28 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani28 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani28 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani28 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani28 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi29 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi29 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi29 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu29 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani29 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani29 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani29 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani29 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi30 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi30 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi30 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu30 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani30 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani30 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani30 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani30 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi31 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi31 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi31 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu31 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani31 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani31 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani31 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani31 { get; set; }
        /// <summary>
        /// No method clears a group. Resetting group 32, or any other, means setting its three
        /// ints, one byte and four decimals back to 0 one by one. A new instance is the simpler way
        /// to get every group at zero at once.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi32 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi32 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi32 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu32 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani32 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani32 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani32 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani32 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi33 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi33 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi33 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu33 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani33 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani33 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani33 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani33 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi34 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi34 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi34 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu34 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani34 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani34 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani34 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani34 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi35 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi35 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi35 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu35 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani35 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani35 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani35 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani35 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi36 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi36 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi36 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu36 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani36 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani36 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani36 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani36 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi37 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi37 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi37 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu37 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani37 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani37 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani37 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani37 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi38 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi38 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi38 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu38 { get; set; }
        /// <summary>
        /// PropertyInfo.SetValue does no numeric conversion. Passing a boxed double to this decimal
        /// property, or a boxed int to one of the byte properties, throws ArgumentException, so the
        /// value has to be converted to the property's own type before the call.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani38 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi39 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi39 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi39 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu39 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani39 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani39 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani39 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani39 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi40 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi40 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi40 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu40 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani40 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani40 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani40 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani40 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi41 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi41 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi41 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu41 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani41 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani41 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani41 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani41 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi42 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi42 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi42 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu42 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani42 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani42 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani42 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani42 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi43 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi43 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi43 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu43 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani43 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani43 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani43 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani43 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi44 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi44 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi44 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu44 { get; set; }
        /// <summary>
        /// SqlDataReader getters don't convert types either. Calling GetDecimal on a float column
        /// throws InvalidCastException, so a loader reads it with GetDouble and converts the
        /// result, and it reads tinyint columns with GetByte rather than GetInt32.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani44 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi45 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi45 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi45 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu45 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani45 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani45 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani45 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani45 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi46 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi46 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi46 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu46 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani46 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani46 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani46 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani46 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi47 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi47 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi47 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu47 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani47 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani47 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani47 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani47 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi48 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi48 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi48 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu48 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani48 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani48 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani48 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani48 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi49 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi49 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi49 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu49 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani49 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani49 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani49 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani49 { get; set; }
        /// <summary>
        /// psz_kart_sahip_tipi50 opens the last group, and there is no group 51. Loops over the
        /// groups run from 1 to 50 inclusive. A name built for 0 or 51 matches no property, so
        /// Type.GetProperty returns null for it.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi50 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi50 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi50 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu50 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani50 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani50 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani50 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani50 { get; set; }
        /// <summary>
        /// The three closing byte properties sit outside the numbered groups and carry no numeric
        /// suffix. A loop that strips trailing digits to find a group number must skip them: the
        /// digit part of psz_taksit_valor_durumu is empty, and int.TryParse on an empty string
        /// returns false.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_taksit_valor_durumu { get; set; }
        /// <summary>
        /// psz_servis_komisyon_kesinti_durumu contains "komisyon" as a substring. Matching names
        /// with Contains would therefore sweep it in with the grouped _orani properties, even
        /// though it is a byte, not a decimal.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_servis_komisyon_kesinti_durumu { get; set; }
        /// <summary>
        /// psz_odul_katkisi_kesinti_durumu shares the "odul_katkisi" text with the fifty
        /// psz_odul_katkisi_orani properties. It is likewise a tinyint byte, accepting 0 to 255
        /// with no further check.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_odul_katkisi_kesinti_durumu { get; set; }

        #endregion 
    }
}
