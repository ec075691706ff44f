/*
 * Holds one record as a plain set of 425 public auto-properties on a class derived from MIKROBASE,
 * with no method besides an empty constructor. Each property carries a System.ComponentModel
 * DescriptionAttribute whose text pairs it with a column-type tag such as "int", "bit", "tinyint",
 * "datetime", "float" or "nvarchar-25". That tag can be read at run time through TypeDescriptor or
 * reflection. After 22 header properties come fifty numbered slots of eight properties each, told
 * apart only by their digit suffix, and three unnumbered tinyint properties close the class. No
 * property validates, converts or depends on another, so each value stays exactly as the caller
 * sets it.
 */
using System;
using WelmeVia;
using System.ComponentModel;
using Newtonsoft.Json;
using TeldaRia;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Adds only state to MIKROBASE, and nothing here overrides a base member, so any behavior
    /// beyond holding values comes from the base class. The class is public and not sealed, so
    /// other types can derive from it. The Newtonsoft.Json import is not used by any attribute in
    /// this class. Json.NET with default settings would therefore map each property under its exact
    /// C# name, including the mixed-case ones such as psz_SpecRECNo.
    /// </summary>
    public class V15_POS_SOZLESME_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Does nothing, so a new instance holds only type defaults: null for every string, 0 for
        /// every int, byte and decimal, false for every bool, and DateTime.MinValue for both dates.
        /// Being public and parameterless, it lets serializers, object initializers and generic
        /// new() constraints create instances. Any caller that needs non-default values must set
        /// them after construction.
        /// </summary>
        public V15_POS_SOZLESME_TANIMLARI()
        {
        }

        /// <summary>
        /// The only tag in the class that ends in an asterisk; every other int property is tagged
        /// plain "int". Code that parses the tags must treat "int*" as a separate token or strip
        /// the asterisk, or it will not match the int case. Nothing here assigns a value, so a new
        /// instance reports 0.
        /// </summary>
        [Description("int*")]public int psz_RECno { get; set; }
		/// <summary>
		/// Declared next to psz_RECid_RECno and sharing its psz_RECid_ prefix. Both are independent
		/// ints: changing one leaves the other as it was.
		/// </summary>
		[Description("int")]public int psz_RECid_DBCno { get; set; }
		[Description("int")]public int psz_RECid_RECno { get; set; }
		/// <summary>
		/// Spelled with "RECNo", while psz_RECno above uses "RECno". C# names are case-sensitive,
		/// so a reflection lookup such as GetProperty("psz_SpecRECno") returns null unless
		/// BindingFlags.IgnoreCase is passed.
		/// </summary>
		[Description("int")]public int psz_SpecRECNo { get; set; }
		/// <summary>
		/// Tagged "bit" and held as a non-nullable bool, so it can only be true or false. A
		/// database NULL has no representation here. A new instance starts at false.
		/// </summary>
		[Description("bit")]public bool psz_iptal { get; set; }
		/// <summary>
		/// A plain int with no checks; 0, negative values and the full Int32 range are all accepted
		/// as set.
		/// </summary>
		[Description("int")]public int psz_fileid { get; set; }
		/// <summary>
		/// Like the other bit-tagged properties, this one starts at false and is never changed by
		/// the class itself.
		/// </summary>
		[Description("bit")]public bool psz_hidden { get; set; }
		[Description("bit")]public bool psz_kilitli { get; set; }
		[Description("bit")]public bool psz_degisti { get; set; }
		/// <summary>
		/// Stored as given. The setters of the other 424 properties do not recompute or compare it,
		/// so after any edit it keeps whatever value was last assigned to it.
		/// </summary>
		[Description("int")]public int psz_CheckSum { get; set; }
		/// <summary>
		/// Declared together with psz_create_date. The pairing is by name only; setting one does
		/// not set the other.
		/// </summary>
		[Description("int")]public int psz_create_user { get; set; }
		/// <summary>
		/// Defaults to DateTime.MinValue. SQL Server's datetime type starts at year 1753, so a
		/// default DateTime cannot be stored unchanged in a datetime column. That type also rounds
		/// to steps of about 3.33 ms, while DateTime keeps 100 ns ticks, so a value that goes
		/// through such a column and back may differ slightly.
		/// </summary>
		[Description("datetime")]public DateTime psz_create_date { get; set; }
		/// <summary>
		/// Declared together with psz_lastup_date; like the create pair, neither setter touches the
		/// other property.
		/// </summary>
		[Description("int")]public int psz_lastup_user { get; set; }
		/// <summary>
		/// Same range and rounding rules as psz_create_date. Its DateTimeKind is whatever the
		/// assigned value carries; the class does not convert to UTC or local time.
		/// </summary>
		[Description("datetime")]public DateTime psz_lastup_date { get; set; }
		/// <summary>
		/// The "-4" suffix is a length in the tag only. The C# setter does not truncate or reject
		/// longer strings, so assigning "ABCDE" keeps all five characters in memory. Any limit
		/// applies only where the tag is enforced.
		/// </summary>
		[Description("nvarchar-4")]public string psz_special1 { get; set; }
		/// <summary>
		/// Same tag and same lack of truncation as psz_special1; starts as null, not as an empty
		/// string.
		/// </summary>
		[Description("nvarchar-4")]public string psz_special2 { get; set; }
		[Description("nvarchar-4")]public string psz_special3 { get; set; }
		/// <summary>
		/// Tagged with length 25. Values longer than that are kept whole in memory, and null is
		/// allowed because the setter has no checks.
		/// </summary>
		[Description("nvarchar-25")]public string psz_uye_isyeri_no { get; set; }
		/// <summary>
		/// Tagged with length 50, the largest string length in the class; all other strings are
		/// tagged 4 or 25.
		/// </summary>
		[Description("nvarchar-50")]public string psz_uye_isyeri_adi { get; set; }
		/// <summary>
		/// Same 25-length tag as psz_uye_isyeri_no; stored as assigned, with no trimming or case
		/// change.
		/// </summary>
		[Description("nvarchar-25")]public string psz_banka_kodu { get; set; }
		[Description("nvarchar-25")]public string psz_sor_merk_kodu { get; set; }
		/// <summary>
		/// Ends the header block: 22 properties, from psz_RECno down to this one, come before the
		/// first numbered slot.
		/// </summary>
		[Description("nvarchar-25")]public string psz_proje_kodu { get; set; }
		/// <summary>
		/// Opens slot 1 of 50. Each slot has the same eight properties in the same order:
		/// kart_sahip_tipi, taksit_sayisi, firmaya_odeme_taksit_sayisi, valor_gunu and four rates,
		/// each with the slot number as suffix. Tagged "tinyint" and held as byte, so the range is
		/// 0 to 255, matching SQL Server tinyint. An int needs an explicit cast, and in an
		/// unchecked context (byte)300 yields 44, because 300 minus 256 is 44.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi1 { get; set; }
		/// <summary>
		/// An int with no range check, so 0 and negative counts are stored as given. Like every
		/// slot field, it is independent of the same field in other slots.
		/// </summary>
		[Description("int")]public int psz_taksit_sayisi1 { get; set; }
		/// <summary>
		/// A separate int from psz_taksit_sayisi1. No code here keeps the two counts equal or
		/// ordered, so they can disagree.
		/// </summary>
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi1 { get; set; }
		/// <summary>
		/// An int with no check; a negative or zero value is stored unchanged.
		/// </summary>
		[Description("int")]public int psz_valor_gunu1 { get; set; }
		/// <summary>
		/// Tagged "float" but held as C# decimal, so the value is exact in base ten, for example
		/// 1.75 stays 1.75. A double converted with Convert.ToDecimal is rounded to 15 significant
		/// digits, so 0.1 as a double becomes exactly 0.1m. Values beyond about 7.9e28 throw
		/// OverflowException in that conversion.
		/// </summary>
		[Description("float")]public decimal psz_komisyon_orani1 { get; set; }
		/// <summary>
		/// Decimal, like the other three rates in the slot. Nothing here limits it to a percentage
		/// range, so negative values or values above 100 are stored as given.
		/// </summary>
		[Description("float")]public decimal psz_odul_katkisi_orani1 { get; set; }
		/// <summary>
		/// Same "float" tag and decimal type as the other rates; a new instance starts at 0m, not
		/// null, so an unset rate cannot be told apart from an explicit zero.
		/// </summary>
		[Description("float")]public decimal psz_erken_odeme_faiz_orani1 { get; set; }
		/// <summary>
		/// Last of the four slot-1 rates. The next line starts slot 2, which repeats these eight
		/// members with suffix 2.
		/// </summary>
		[Description("float")]public decimal psz_diger_komisyon_orani1 { get; set; }
		/// <summary>
		/// Slot 2. The slot number exists only in the names, so code that reads slot k by name
		/// builds it from a prefix and k, for example "psz_komisyon_orani" + 2 gives
		/// "psz_komisyon_orani2".
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi2 { get; set; }
		[Description("int")]public int psz_taksit_sayisi2 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi2 { get; set; }
		[Description("int")]public int psz_valor_gunu2 { get; set; }
		/// <summary>
		/// Like every rate, a separate property per slot. Changing psz_komisyon_orani2 leaves
		/// psz_komisyon_orani1 and all later slots as they were.
		/// </summary>
		[Description("float")]public decimal psz_komisyon_orani2 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani2 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani2 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani2 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi3 { get; set; }
		[Description("int")]public int psz_taksit_sayisi3 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi3 { get; set; }
		[Description("int")]public int psz_valor_gunu3 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani3 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani3 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani3 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani3 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi4 { get; set; }
		[Description("int")]public int psz_taksit_sayisi4 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi4 { get; set; }
		[Description("int")]public int psz_valor_gunu4 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani4 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani4 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani4 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani4 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi5 { get; set; }
		[Description("int")]public int psz_taksit_sayisi5 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi5 { get; set; }
		[Description("int")]public int psz_valor_gunu5 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani5 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani5 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani5 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani5 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi6 { get; set; }
		[Description("int")]public int psz_taksit_sayisi6 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi6 { get; set; }
		[Description("int")]public int psz_valor_gunu6 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani6 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani6 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani6 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani6 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi7 { get; set; }
		[Description("int")]public int psz_taksit_sayisi7 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi7 { get; set; }
		[Description("int")]public int psz_valor_gunu7 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani7 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani7 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani7 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani7 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi8 { get; set; }
		[Description("int")]public int psz_taksit_sayisi8 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi8 { get; set; }
		[Description("int")]public int psz_valor_gunu8 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani8 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani8 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani8 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani8 { get; set; }
		/// <summary>
		/// Slot 9 is the last with a one-digit suffix; from slot 10 on the names have two digits.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi9 { get; set; }
		[Description("int")]public int psz_taksit_sayisi9 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi9 { get; set; }
		[Description("int")]public int psz_valor_gunu9 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani9 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani9 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani9 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani9 { get; set; }
		/// <summary>
		/// Slot 10. Under ordinal string order "psz_kart_sahip_tipi10" sorts before
		/// "psz_kart_sahip_tipi2", so sorting property names as text does not give slot order. To
		/// process slots in order, loop k from 1 to 50 and build each name, rather than sorting
		/// names.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi10 { get; set; }
		[Description("int")]public int psz_taksit_sayisi10 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi10 { get; set; }
		[Description("int")]public int psz_valor_gunu10 { get; set; }
		/// <summary>
		/// The same decimal rules as in slot 1 hold here and in every slot: exact base-ten values,
		/// a start value of 0m, and no range check.
		/// </summary>
		[Description("float")]public decimal psz_komisyon_orani10 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani10 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani10 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani10 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi11 { get; set; }
		[Description("int")]public int psz_taksit_sayisi11 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi11 { get; set; }
		[Description("int")]public int psz_valor_gunu11 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani11 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani11 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani11 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani11 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi12 { get; set; }
		[Description("int")]public int psz_taksit_sayisi12 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi12 { get; set; }
		[Description("int")]public int psz_valor_gunu12 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani12 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani12 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani12 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani12 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi13 { get; set; }
		[Description("int")]public int psz_taksit_sayisi13 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi13 { get; set; }
		[Description("int")]public int psz_valor_gunu13 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani13 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani13 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani13 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani13 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi14 { get; set; }
		[Description("int")]public int psz_taksit_sayisi14 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi14 { get; set; }
		[Description("int")]public int psz_valor_gunu14 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani14 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani14 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani14 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani14 { get; set; }
		/// <summary>
		/// Slot 15. Type.GetProperties does not guarantee declaration order, so code that walks the
		/// properties by reflection should find a slot by its suffix and not by its position in the
		/// returned array.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi15 { get; set; }
		[Description("int")]public int psz_taksit_sayisi15 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi15 { get; set; }
		[Description("int")]public int psz_valor_gunu15 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani15 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani15 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani15 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani15 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi16 { get; set; }
		[Description("int")]public int psz_taksit_sayisi16 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi16 { get; set; }
		[Description("int")]public int psz_valor_gunu16 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani16 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani16 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani16 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani16 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi17 { get; set; }
		[Description("int")]public int psz_taksit_sayisi17 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi17 { get; set; }
		[Description("int")]public int psz_valor_gunu17 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani17 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani17 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani17 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani17 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi18 { get; set; }
		[Description("int")]public int psz_taksit_sayisi18 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi18 { get; set; }
		[Description("int")]public int psz_valor_gunu18 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani18 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani18 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani18 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani18 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi19 { get; set; }
		[Description("int")]public int psz_taksit_sayisi19 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi19 { get; set; }
		[Description("int")]public int psz_valor_gunu19 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani19 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani19 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani19 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani19 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi20 { get; set; }
		[Description("int")]public int psz_taksit_sayisi20 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi20 { get; set; }
		[Description("int")]public int psz_valor_gunu20 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani20 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani20 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani20 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani20 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi21 { get; set; }
		[Description("int")]public int psz_taksit_sayisi21 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi21 { get; set; }
		[Description("int")]public int psz_valor_gunu21 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani21 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani21 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani21 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani21 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi22 { get; set; }
		[Description("int")]public int psz_taksit_sayisi22 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi22 { get; set; }
		[Description("int")]public int psz_valor_gunu22 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani22 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani22 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani22 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani22 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi23 { get; set; }
		[Description("int")]public int psz_taksit_sayisi23 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi23 { get; set; }
		[Description("int")]public int psz_valor_gunu23 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani23 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani23 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani23 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani23 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi24 { get; set; }
		[Description("int")]public int psz_taksit_sayisi24 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi24 { get; set; }
		[Description("int")]public int psz_valor_gunu24 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani24 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani24 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani24 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani24 { get; set; }
		/// <summary>
		/// Slot 25, the middle of the fifty. Each slot holds 8 properties, so slots 1 to 25 account
		/// for 200 of the 400 slot properties.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi25 { get; set; }
		/// <summary>
		/// Int, like taksit_sayisi in every slot; zero and negative values pass through the setter
		/// untouched.
		/// </summary>
		[Description("int")]public int psz_taksit_sayisi25 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi25 { get; set; }
		[Description("int")]public int psz_valor_gunu25 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani25 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani25 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani25 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani25 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi26 { get; set; }
		[Description("int")]public int psz_taksit_sayisi26 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi26 { get; set; }
		[Description("int")]public int psz_valor_gunu26 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani26 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani26 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani26 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani26 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi27 { get; set; }
		[Description("int")]public int psz_taksit_sayisi27 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi27 { get; set; }
		[Description("int")]public int psz_valor_gunu27 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani27 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani27 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani27 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani27 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi28 { get; set; }
		[Description("int")]public int psz_taksit_sayisi28 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi28 { get; set; }
		[Description("int")]public int psz_valor_gunu28 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani28 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani28 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani28 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani28 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi29 { get; set; }
		[Description("int")]public int psz_taksit_sayisi29 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi29 { get; set; }
		[Description("int")]public int psz_valor_gunu29 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani29 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani29 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani29 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani29 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi30 { get; set; }
		[Description("int")]public int psz_taksit_sayisi30 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi30 { get; set; }
		[Description("int")]public int psz_valor_gunu30 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani30 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani30 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani30 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani30 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi31 { get; set; }
		[Description("int")]public int psz_taksit_sayisi31 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi31 { get; set; }
		[Description("int")]public int psz_valor_gunu31 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani31 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani31 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani31 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani31 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi32 { get; set; }
		[Description("int")]public int psz_taksit_sayisi32 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi32 { get; set; }
		[Description("int")]public int psz_valor_gunu32 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani32 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani32 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani32 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani32 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi33 { get; set; }
		[Description("int")]public int psz_taksit_sayisi33 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi33 { get; set; }
		[Description("int")]public int psz_valor_gunu33 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani33 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani33 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani33 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani33 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi34 { get; set; }
		[Description("int")]public int psz_taksit_sayisi34 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi34 { get; set; }
		[Description("int")]public int psz_valor_gunu34 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani34 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani34 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani34 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani34 { get; set; }
		/// <summary>
		/// Slot 35. The layout is unchanged: tinyint, three ints, then four decimals, always in
		/// that order.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi35 { get; set; }
		[Description("int")]public int psz_taksit_sayisi35 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi35 { get; set; }
		[Description("int")]public int psz_valor_gunu35 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani35 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani35 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani35 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani35 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi36 { get; set; }
		[Description("int")]public int psz_taksit_sayisi36 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi36 { get; set; }
		[Description("int")]public int psz_valor_gunu36 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani36 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani36 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani36 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani36 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi37 { get; set; }
		[Description("int")]public int psz_taksit_sayisi37 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi37 { get; set; }
		[Description("int")]public int psz_valor_gunu37 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani37 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani37 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani37 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani37 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi38 { get; set; }
		[Description("int")]public int psz_taksit_sayisi38 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi38 { get; set; }
		[Description("int")]public int psz_valor_gunu38 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani38 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani38 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani38 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani38 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi39 { get; set; }
		[Description("int")]public int psz_taksit_sayisi39 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi39 { get; set; }
		[Description("int")]public int psz_valor_gunu39 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani39 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani39 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani39 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani39 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi40 { get; set; }
		[Description("int")]public int psz_taksit_sayisi40 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi40 { get; set; }
		[Description("int")]public int psz_valor_gunu40 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani40 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani40 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani40 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani40 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi41 { get; set; }
		[Description("int")]public int psz_taksit_sayisi41 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi41 { get; set; }
		[Description("int")]public int psz_valor_gunu41 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani41 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani41 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani41 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani41 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi42 { get; set; }
		[Description("int")]public int psz_taksit_sayisi42 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi42 { get; set; }
		[Description("int")]public int psz_valor_gunu42 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani42 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani42 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani42 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani42 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi43 { get; set; }
		[Description("int")]public int psz_taksit_sayisi43 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi43 { get; set; }
		[Description("int")]public int psz_valor_gunu43 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani43 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani43 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani43 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani43 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi44 { get; set; }
		[Description("int")]public int psz_taksit_sayisi44 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi44 { get; set; }
		[Description("int")]public int psz_valor_gunu44 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani44 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani44 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani44 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani44 { get; set; }
		/// <summary>
		/// Slot 45; names end in "45", and the property names are the only place that number
		/// appears.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi45 { get; set; }
		[Description("int")]public int psz_taksit_sayisi45 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi45 { get; set; }
		[Description("int")]public int psz_valor_gunu45 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani45 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani45 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani45 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani45 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi46 { get; set; }
		[Description("int")]public int psz_taksit_sayisi46 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi46 { get; set; }
		[Description("int")]public int psz_valor_gunu46 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani46 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani46 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani46 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani46 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi47 { get; set; }
		[Description("int")]public int psz_taksit_sayisi47 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi47 { get; set; }
		[Description("int")]public int psz_valor_gunu47 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani47 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani47 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani47 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani47 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi48 { get; set; }
		[Description("int")]public int psz_taksit_sayisi48 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi48 { get; set; }
		[Description("int")]public int psz_valor_gunu48 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani48 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani48 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani48 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani48 { get; set; }
		[Description("tinyint")]public byte psz_kart_sahip_tipi49 { get; set; }
		[Description("int")]public int psz_taksit_sayisi49 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi49 { get; set; }
		[Description("int")]public int psz_valor_gunu49 { get; set; }
		[Description("float")]public decimal psz_komisyon_orani49 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani49 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani49 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani49 { get; set; }
		/// <summary>
		/// Slot 50, the last. There is no slot 51, so a name built for k above 50, such as
		/// "psz_valor_gunu51", makes GetProperty return null.
		/// </summary>
		[Description("tinyint")]public byte psz_kart_sahip_tipi50 { get; set; }
		[Description("int")]public int psz_taksit_sayisi50 { get; set; }
		[Description("int")]public int psz_firmaya_odeme_taksit_sayisi50 { get; set; }
		[Description("int")]public int psz_valor_gunu50 { get; set; }
		/// <summary>
		/// The last numbered rate property. Fifty slots of eight give 400 numbered properties;
		/// together with the 22 header properties and the 3 below, that makes 425.
		/// </summary>
		[Description("float")]public decimal psz_komisyon_orani50 { get; set; }
		[Description("float")]public decimal psz_odul_katkisi_orani50 { get; set; }
		[Description("float")]public decimal psz_erken_odeme_faiz_orani50 { get; set; }
		[Description("float")]public decimal psz_diger_komisyon_orani50 { get; set; }
        /// <summary>
        /// Not numbered, so there is one per record rather than one per slot. Tagged "tinyint" and
        /// held as byte, range 0 to 255, with 0 as the start value.
        /// </summary>
        [Description("tinyint")]public byte psz_taksit_valor_durumu { get; set; }
        /// <summary>
        /// Same byte type and range as psz_taksit_valor_durumu. Setting it does not change any slot
        /// property or rate.
        /// </summary>
        [Description("tinyint")]public byte psz_servis_komisyon_kesinti_durumu { get; set; }
        /// <summary>
        /// Last property of the class. Like the two above, it is a tinyint-tagged byte that starts
        /// at 0 and is stored as given.
        /// </summary>
        [Description("tinyint")]public byte psz_odul_katkisi_kesinti_durumu { get; set; }
    }
}
