/*
 * Holds one record as 424 public auto-properties on a subclass of MIKROBASE, each tagged with a
 * System.ComponentModel.Description string that names a column-style type such as int, bit,
 * datetime, tinyint, float or nvarchar with a numeric suffix. The class has no logic of its own:
 * values enter and leave only through plain getters and setters, and reflection or TypeDescriptor
 * can pair each property name with its descriptor text. After 21 leading properties come 50
 * numbered blocks of eight properties each, suffixed 1 to 50, and then three tinyint properties
 * with no number. No call order is needed, and a new instance holds only type defaults until
 * assigned.
 */
using System;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Adds nothing to MIKROBASE but auto-properties: there are no methods, no validation and no
    /// events, so whatever is assigned is stored exactly as given and read back unchanged.
    /// </summary>
    public class V14_POS_SOZLESME_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// The body is empty, so every property starts at its type default: 0 for the int and byte
        /// members, 0m for the decimals, false for the bools, null for the strings and
        /// DateTime.MinValue for the two dates. C# runs MIKROBASE's parameterless constructor
        /// before this body.
        /// </summary>
        public V14_POS_SOZLESME_TANIMLARI()
        {

        }
        /// <summary>
        /// This is the only descriptor in the class that carries an asterisk, so code reading the
        /// descriptors can tell this property apart from the other members marked plain "int". The
        /// property type is still an ordinary int, and it is 0 until assigned.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int psz_RECno { get; set; }
        /// <summary>
        /// This and the next property are two separate ints that default to 0. Nothing here links
        /// them, so either can be set without the other.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_RECid_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_RECid_RECno { get; set; }
        /// <summary>
        /// A plain int that is stored as given, including zero or a negative value.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_SpecRECNo { get; set; }
        /// <summary>
        /// The descriptor "bit" is paired with bool, so the value can only be true or false, and a
        /// new instance starts at false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_iptal { get; set; }
        /// <summary>
        /// An int with no range check, so it defaults to 0 when never set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_fileid { get; set; }
        /// <summary>
        /// This bool, and the two bools after the next one, are independent fields: setting one
        /// never changes another, and all three start false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool psz_kilitli { get; set; }
        /// <summary>
        /// This bool is not touched by any setter in the class, so changing other properties leaves
        /// it at whatever was last assigned.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool psz_degisti { get; set; }
        /// <summary>
        /// Holds whatever int is assigned. No property here recomputes it when other values change,
        /// so it matches the rest of the record only if the caller keeps it in step.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_CheckSum { get; set; }
        /// <summary>
        /// An int that defaults to 0. Like every member, it is set only by explicit assignment.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_create_user { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue. If the "datetime" descriptor is used as a SQL Server
        /// datetime column, that default lies below the smallest value such a column accepts, so
        /// the property must be assigned before such a write.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime psz_create_date { get; set; }
        /// <summary>
        /// This property and the next are not refreshed by any setter. They keep their last
        /// assigned value, or 0 and DateTime.MinValue on a fresh instance.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime psz_lastup_date { get; set; }
        /// <summary>
        /// This is the first of three string members with the same "nvarchar-4" descriptor. Each
        /// defaults to null, and no length is checked here, so a ten-character string is stored as
        /// readily as a four-character one. These three names also end in digits without belonging
        /// to any numbered block.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string psz_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string psz_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string psz_special3 { get; set; }
        /// <summary>
        /// This is the first of four strings marked "nvarchar-25". The suffix lives only in the
        /// descriptor text: the setter accepts null, empty or longer strings alike, and the default
        /// is null.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_uye_isyeri_no { get; set; }
        /// <summary>
        /// Has the same "nvarchar-25" descriptor and null default as the previous string, and is
        /// independent of it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_banka_kodu { get; set; }
        /// <summary>
        /// Also an "nvarchar-25" string with no check on content or length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_sor_merk_kodu { get; set; }
        /// <summary>
        /// This is the last of the 21 leading properties. The numbered blocks begin with the next
        /// attribute.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string psz_proje_kodu { get; set; }
        /// <summary>
        /// Opens slot 1, whose eight properties run from here through psz_diger_komisyon_orani1.
        /// Each later slot repeats the same eight names and descriptors with its own suffix, up to
        /// 50. Because the slots are separate properties rather than an array, a loop over slots
        /// must build names such as "psz_taksit_sayisi" + n, and for n = 12 that reaches
        /// psz_taksit_sayisi12. This member is a byte, so its range 0..255 matches tinyint; an int
        /// variable needs a cast, and (byte)300 gives 44 when unchecked but throws
        /// OverflowException in a checked context.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi1 { get; set; }
        /// <summary>
        /// An int with no bounds. Zero and negative values are stored as given, and nothing
        /// compares this value with the next property.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi1 { get; set; }
        /// <summary>
        /// Also an unbounded int. No relation to the previous count is enforced, so the pairs 3 and
        /// 6 or 6 and 3 are both stored unchanged.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi1 { get; set; }
        /// <summary>
        /// An int taken as given, of any sign. Although it sits next to a byte member, it can hold
        /// values far past 255.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu1 { get; set; }
        /// <summary>
        /// The descriptor says "float" while the property type is decimal, so a double read for
        /// this member becomes a decimal only through a conversion, and Convert.ToDecimal(double)
        /// keeps at most 15 significant digits. The descriptor and the C# type are declared
        /// separately, so a change to one does not change the other.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani1 { get; set; }
        /// <summary>
        /// A decimal that starts at 0m. The code implies no scale, so 2.5m and 0.025m are both
        /// accepted as they are.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani1 { get; set; }
        /// <summary>
        /// Follows the same rules as the other decimal members: it is "float" in its descriptor,
        /// decimal in its type and unchecked.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani1 { get; set; }
        /// <summary>
        /// This is the last member of slot 1. The next attribute starts slot 2.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani1 { get; set; }
        /// <summary>
        /// Slot 2 mirrors slot 1 member for member. Each property has its own backing field, so
        /// assigning anything in slot 2 leaves slot 1 untouched.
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
        /// <summary>
        /// In source order, slot n starts at property 21 + 8 × (n − 1) + 1. For n = 3 that gives 21
        /// + 16 + 1 = 38, so this member is the 38th property declared.
        /// </summary>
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
        /// Slot n ends at property 21 + 8 × n, so slot 4 ends at the 53rd property,
        /// psz_diger_komisyon_orani4.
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
        /// <summary>
        /// Nothing marks a slot as used. A slot never assigned reads as byte 0, three int zeros and
        /// four 0m values, which cannot be told apart from a slot deliberately set to zeros.
        /// </summary>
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
        /// The descriptors repeat identically in every slot, in the order tinyint, int, int, int,
        /// float, float, float, float.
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
        /// <summary>
        /// Type.GetProperties does not guarantee source order, so code that finds slot 7 through
        /// reflection must match by name rather than by position.
        /// </summary>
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
        /// Each slot holds one byte, three ints and four decimals, so every instance carries 50 × 8
        /// = 400 slot values whether or not they are used.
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
        /// <summary>
        /// Copying one slot into another takes eight separate assignments, such as psz_valor_gunu9
        /// = psz_valor_gunu8 and the same for the other seven names.
        /// </summary>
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
        /// This is the first two-digit suffix. StartsWith("psz_taksit_sayisi1") now matches
        /// psz_taksit_sayisi1 and also slots 10 through 19, so only an exact name comparison keeps
        /// these slots apart.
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
        /// <summary>
        /// The trailing digits "11" identify this slot. However, psz_special1 through psz_special3
        /// also end in digits, so parsing a suffix alone does not prove that a property belongs to
        /// a slot.
        /// </summary>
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
        /// <summary>
        /// The name psz_firmaya_odeme_taksit_sayisi12 contains "taksit_sayisi12", so
        /// Contains("taksit_sayisi12") matches two properties in this slot instead of one.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi12 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi12 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi12 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani12 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani12 { get; set; }
        /// <summary>
        /// In the same way, EndsWith("komisyon_orani13") matches both psz_komisyon_orani13 and
        /// psz_diger_komisyon_orani13.
        /// </summary>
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
        /// <summary>
        /// No member here totals or compares values across slots. Any sum over the 50 slots must
        /// read each of the 50 properties in turn.
        /// </summary>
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
        /// <summary>
        /// Using 21 + 8 × 14 + 1, this member is the 134th property declared.
        /// </summary>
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
        /// <summary>
        /// Slot 16 begins after 15 × 8 = 120 slot properties, which is 141 properties counting the
        /// 21 leading ones.
        /// </summary>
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
        /// Any reflection-based code finds these members only by their exact strings. Renaming a
        /// member therefore means renaming all 50 numbered copies to keep the pattern intact.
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
        /// <summary>
        /// All eight members here are value types, so none of them can hold null. The only
        /// null-capable members in the class are the seven leading strings.
        /// </summary>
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
        /// <summary>
        /// A member of this slot compared with another of a different width is promoted: comparing
        /// psz_kart_sahip_tipi19 with psz_valor_gunu19 widens the byte to int.
        /// </summary>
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
        /// <summary>
        /// Slot 20 ends at property 21 + 8 × 20 = 181.
        /// </summary>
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
        /// <summary>
        /// This member is property 182, the first one after the 20th slot.
        /// </summary>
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
        /// <summary>
        /// C# does not convert a double literal to decimal implicitly. psz_komisyon_orani22 = 1.5
        /// does not compile, while 1.5m does.
        /// </summary>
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
        /// <summary>
        /// An int converts to decimal implicitly, so psz_komisyon_orani23 = 2 stores 2m.
        /// </summary>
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
        /// <summary>
        /// A constant from 0 to 255 converts implicitly to this byte, so psz_kart_sahip_tipi24 = 5
        /// compiles. An int variable still needs an explicit cast.
        /// </summary>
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
        /// <summary>
        /// Slots 1 to 25 take up the first 200 slot properties, and slots 26 to 50 take up the
        /// remaining 200.
        /// </summary>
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
        /// The setters run no checks and raise no notifications. Each assignment simply overwrites
        /// the single backing field of that property.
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
        /// <summary>
        /// An object initializer can set any subset of members. The slots it leaves out stay at
        /// their defaults.
        /// </summary>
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
        /// <summary>
        /// Slot 28 occupies properties 238 to 245, from 21 + 27 × 8 + 1 through 21 + 28 × 8.
        /// </summary>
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
        /// <summary>
        /// Both 0m and 0.0m compare equal to the default of these decimal members, so an equality
        /// test with zero does not show whether a rate was ever assigned.
        /// </summary>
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
        /// <summary>
        /// EndsWith("0") matches all eight members of slots 10, 20, 30, 40 and 50, which is 40
        /// properties, and matches none of the leading members.
        /// </summary>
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
        /// <summary>
        /// Updating only some members of a slot leaves the others holding their previous values,
        /// because no member resets its neighbours.
        /// </summary>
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
        /// The DescriptionAttribute is visible through TypeDescriptor, so
        /// TypeDescriptor.GetProperties(obj)["psz_valor_gunu32"].Description returns "int".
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
        /// <summary>
        /// EndsWith("3") matches psz_special3 together with all members of slots 3, 13, 23, 33 and
        /// 43, which is 5 × 8 + 1 = 41 properties.
        /// </summary>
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
        /// <summary>
        /// For psz_komisyon_orani34, reading the DescriptionAttribute from its PropertyInfo yields
        /// "float", while PropertyType is typeof(decimal).
        /// </summary>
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
        /// <summary>
        /// Slot 35 spans properties 293 to 301.
        /// </summary>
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
        /// <summary>
        /// No member is read-only, so every slot can be rewritten at any time after construction.
        /// </summary>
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
        /// <summary>
        /// The number of slots is fixed by declaration. A slot 51 would need eight more properties
        /// with suffix 51, because nothing in this class counts or enumerates slots.
        /// </summary>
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
        /// <summary>
        /// Adding 1 to the byte member yields an int, so psz_kart_sahip_tipi38 + 1 needs a cast
        /// back to byte before it can be assigned.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi38 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi38 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi38 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani38 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani38 { get; set; }
        /// <summary>
        /// A double whose magnitude exceeds decimal's range of about 7.9e28 cannot be stored in
        /// these members, and Convert.ToDecimal throws OverflowException for it.
        /// </summary>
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
        /// <summary>
        /// Slot 40 ends at property 21 + 320 = 341.
        /// </summary>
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
        /// <summary>
        /// The int counts in this slot wrap silently on overflow in an unchecked context, so
        /// int.MaxValue + 1 becomes int.MinValue before it is stored.
        /// </summary>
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
        /// <summary>
        /// Decimals keep their scale, so 2.50m and 2.5m are equal yet format differently when
        /// converted to text.
        /// </summary>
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
        /// <summary>
        /// Each slot is stored only in its own fields, so clearing slot 43 means assigning zero to
        /// all eight of its members.
        /// </summary>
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
        /// <summary>
        /// The byte member here holds at most 255, while the int members beside it reach
        /// int.MaxValue. Values copied between them need a range check by the caller.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_kart_sahip_tipi44 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_taksit_sayisi44 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_firmaya_odeme_taksit_sayisi44 { get; set; }
        [System.ComponentModel.Description("int")]
        public int psz_valor_gunu44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_komisyon_orani44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_odul_katkisi_orani44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_erken_odeme_faiz_orani44 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal psz_diger_komisyon_orani44 { get; set; }
        /// <summary>
        /// Slot 45 begins at property 21 + 44 × 8 + 1 = 374.
        /// </summary>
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
        /// <summary>
        /// Like every slot, this one accepts any combination of values. No pairing among its rates
        /// or counts is enforced here.
        /// </summary>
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
        /// This is the last numbered slot, occupying properties 414 to 421. The three unnumbered
        /// members that follow are properties 422 to 424.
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
        /// Unlike the slot members, this byte carries no suffix, so there is one per record. The
        /// tinyint descriptor matches byte's 0..255 range, and the default is 0.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_taksit_valor_durumu { get; set; }
        /// <summary>
        /// This byte is independent of every slot's rate members. Assigning it changes no other
        /// property.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_servis_komisyon_kesinti_durumu { get; set; }
        /// <summary>
        /// This is the last property of the class: a byte that defaults to 0 and, like the rest, is
        /// stored without any check.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte psz_odul_katkisi_kesinti_durumu { get; set; }
    }
}
