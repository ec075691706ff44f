/*
 * Declares a flat record type with 434 public auto-properties, each paired with a SQL Server type
 * name stored as text in a System.ComponentModel Description attribute. The class has no behaviour
 * of its own. Its constructor only chains to MIKROBASE, and every value is set and read directly
 * through the properties, so instances are filled and consumed by code outside this class. The
 * properties fall into three groups: a header of 31 fields, fifty numbered slots of eight fields
 * each that share one name pattern with suffixes 1 to 50, and three trailing tinyint fields.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    #region  V17_POS_SOZLESME_TANIMLARI

    /// <summary>
    /// Every property here is a plain auto-property, so nothing validates, converts or links
    /// values. Setting one property never changes another, and the class never checks a string
    /// against the length written in its attribute. Every property name starts with psz_. Members
    /// inherited from MIKROBASE come on top of the 434 declared here.
    /// </summary>
    public class V17_POS_SOZLESME_TANIMLARI:MIKROBASE
    {
        /// <summary>
        /// The body is empty, so after base construction every property holds its type's default:
        /// Guid.Empty, 0 for int, byte and decimal, false for Boolean, DateTime.MinValue for
        /// DateTime, and null for string.
        /// </summary>
        public V17_POS_SOZLESME_TANIMLARI() : base ()
        {
        }

		/// <summary>
		/// This is the only attribute whose text carries a trailing asterisk after the type name. A
		/// new instance leaves the property at Guid.Empty, because the constructor assigns nothing.
		/// </summary>
		[System.ComponentModel.Description("uniqueidentifier*")]
		public Guid psz_Guid {get; set;}

		/// <summary>
		/// The "int" attribute matches C# int, since both are signed 32-bit, so any value of the
		/// column fits without loss.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_DBCno {get; set;}

		/// <summary>
		/// Like the other int fields, this defaults to 0 on a new instance, so 0 cannot be told
		/// apart from a value that was never set.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_SpecRECNo {get; set;}

		/// <summary>
		/// The "bit" attribute is paired with Boolean, so the two states map to false and true. The
		/// default is false.
		/// </summary>
		[System.ComponentModel.Description("bit")]
		public Boolean psz_iptal {get; set;}

		/// <summary>
		/// Another int field. Nothing in this class gives the value any meaning or checks its
		/// range.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_fileid {get; set;}

		/// <summary>
		/// Three bit fields follow in a row, psz_hidden, psz_kilitli and psz_degisti. Each is a
		/// separate Boolean, and none is set from another by this class.
		/// </summary>
		[System.ComponentModel.Description("bit")]
		public Boolean psz_hidden {get; set;}

		[System.ComponentModel.Description("bit")]
		public Boolean psz_kilitli {get; set;}

		/// <summary>
		/// Setting any other property does not flip this flag, because all members are plain
		/// auto-properties with no setter logic.
		/// </summary>
		[System.ComponentModel.Description("bit")]
		public Boolean psz_degisti {get; set;}

		/// <summary>
		/// The class never computes this value. It stays 0 until a caller assigns it and does not
		/// follow later changes to other properties.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_CheckSum {get; set;}

		/// <summary>
		/// The header holds two user and date pairs: psz_create_user with psz_create_date, and
		/// psz_lastup_user with psz_lastup_date. Each half is an independent property with no code
		/// keeping the pair together.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_create_user {get; set;}

		/// <summary>
		/// An unset value is DateTime.MinValue, which lies below the earliest value a SQL Server
		/// datetime column accepts. It has to be assigned before it is written to such a column.
		/// SQL datetime also rounds to about three milliseconds, so a round trip can shift
		/// sub-millisecond ticks.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
		public DateTime psz_create_date {get; set;}

		/// <summary>
		/// The int default of 0 applies here as it does for psz_create_user.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_lastup_user {get; set;}

		/// <summary>
		/// The same DateTime.MinValue default and datetime range limit described for
		/// psz_create_date apply to this property.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
		public DateTime psz_lastup_date {get; set;}

		/// <summary>
		/// The "nvarchar-127" text pairs the type name with a length after the hyphen. The string
		/// property itself accepts any length and defaults to null, so null and an empty string
		/// stay distinct here.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-127")]
		public string psz_special1 {get; set;}

		/// <summary>
		/// This has the same attribute text and null default as psz_special1.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-127")]
		public string psz_special2 {get; set;}

		/// <summary>
		/// The third of three identically typed string fields. The numeric suffix is the only
		/// difference between them.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-127")]
		public string psz_special3 {get; set;}

		/// <summary>
		/// This plain int defaults to 0 and is not tied to any other property.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_MainProgramNo {get; set;}

		/// <summary>
		/// The nvarchar-10 attribute is the shortest length in the header. The string is not
		/// trimmed or checked against it.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-10")]
		public string psz_VersionNo {get; set;}

		/// <summary>
		/// Like psz_VersionNo, this is a nvarchar-10 string with a null default.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-10")]
		public string psz_MenuNo {get; set;}

		/// <summary>
		/// This is the first of three nvarchar-40 strings, psz_MikroSpecial1 to psz_MikroSpecial3,
		/// which differ only in suffix.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-40")]
		public string psz_MikroSpecial1 {get; set;}

		/// <summary>
		/// The second of the three nvarchar-40 fields, with a null default.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-40")]
		public string psz_MikroSpecial2 {get; set;}

		/// <summary>
		/// The last of the three nvarchar-40 fields, also defaulting to null.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-40")]
		public string psz_MikroSpecial3 {get; set;}

		/// <summary>
		/// The "tinyint" attribute is paired with C# byte. Both cover exactly 0 to 255, so every
		/// column value fits. A new instance holds 0.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_ExternalProgramType {get; set;}

		/// <summary>
		/// This string is paired with the nvarchar-127 attribute text and starts as null.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-127")]
		public string psz_ExternalProgramId {get; set;}

		/// <summary>
		/// Like psz_CheckSum, this int is only stored. The class never derives it from other
		/// fields.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_Hash {get; set;}

		/// <summary>
		/// Five string fields follow, with nvarchar lengths of 25 or 50. They sit between the
		/// header and the numbered slots.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-25")]
		public string psz_uye_isyeri_no {get; set;}

		/// <summary>
		/// This is the only nvarchar-50 property in the class. Every other length-tagged string
		/// uses 10, 25, 40 or 127.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-50")]
		public string psz_uye_isyeri_adi {get; set;}

		/// <summary>
		/// Like the other nvarchar-25 strings here, this starts as null and is not length-checked.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-25")]
		public string psz_banka_kodu {get; set;}

		/// <summary>
		/// Another nvarchar-25 string with the same null default.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-25")]
		public string psz_sor_merk_kodu {get; set;}

		/// <summary>
		/// The last of the five strings before the numbered slots begin.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-25")]
		public string psz_proje_kodu {get; set;}

		/// <summary>
		/// Slot 1 opens here. Each of the fifty slots declares the same eight properties in the
		/// same order: psz_kart_sahip_tipi, psz_taksit_sayisi, psz_firmaya_odeme_taksit_sayisi,
		/// psz_valor_gunu, psz_komisyon_orani, psz_odul_katkisi_orani, psz_erken_odeme_faiz_orani
		/// and psz_diger_komisyon_orani, each followed by the slot number. The first field in every
		/// slot is a byte paired with "tinyint".
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi1 {get; set;}

		/// <summary>
		/// In every slot this is an int, so the field ranges over signed 32-bit values. Nothing
		/// here forbids negatives or 0.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi1 {get; set;}

		/// <summary>
		/// This is an int like the field before it. No rule in this class ties it to
		/// psz_taksit_sayisi1, so the two can hold any pair of values.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi1 {get; set;}

		/// <summary>
		/// This int is the last of the slot's four integer fields. A slot's decimal fields always
		/// follow this one.
		/// </summary>
		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu1 {get; set;}

		/// <summary>
		/// The attribute says "float", but the property type is decimal. SQL float is binary
		/// floating point with a range far beyond decimal's limit of about 7.9e28. Any code moving
		/// values between the two must convert, and values past that limit cannot be held here.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani1 {get; set;}

		/// <summary>
		/// This is the same float-tagged decimal pairing as psz_komisyon_orani1. The class never
		/// combines the slot's rates, so no rate is derived from another.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani1 {get; set;}

		/// <summary>
		/// This is the third float-tagged decimal in the slot. Each decimal defaults to 0m on a new
		/// instance.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani1 {get; set;}

		/// <summary>
		/// Slot 1 ends with this field. Each following slot repeats the same eight fields, with
		/// only the numeric suffix changed.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani1 {get; set;}

		/// <summary>
		/// Slot 2 begins here. From this point on, each slot starts exactly 24 lines after the
		/// previous one and holds the same eight properties.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi2 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi2 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi2 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu2 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani2 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani2 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani2 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani2 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi3 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi3 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi3 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu3 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani3 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani3 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani3 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani3 {get; set;}

		/// <summary>
		/// Slot 4 begins here. Its fields mirror slot 1 one for one, so property psz_valor_gunu4
		/// has the same int type as psz_valor_gunu1.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi4 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi4 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi4 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu4 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani4 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani4 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani4 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani4 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi5 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi5 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi5 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu5 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani5 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani5 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani5 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani5 {get; set;}

		/// <summary>
		/// Slot 6 begins here. Reflection does not promise to list these properties in declaration
		/// order, so the slot number is best read from the name suffix, not from its position.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi6 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi6 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi6 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu6 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani6 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani6 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani6 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani6 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi7 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi7 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi7 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu7 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani7 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani7 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani7 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani7 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi8 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi8 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi8 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu8 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani8 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani8 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani8 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani8 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi9 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi9 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi9 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu9 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani9 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani9 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani9 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani9 {get; set;}

		/// <summary>
		/// Slot 10 is the first with a two-digit suffix. psz_taksit_sayisi1 is a string prefix of
		/// psz_taksit_sayisi10 to psz_taksit_sayisi19, so picking a slot's property by name needs
		/// an exact match, not a prefix or StartsWith test.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi10 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi10 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi10 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu10 {get; set;}

		/// <summary>
		/// This follows the same decimal-for-float pairing as in slot 1, and every slot repeats it.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani10 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani10 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani10 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani10 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi11 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi11 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi11 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu11 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani11 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani11 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani11 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani11 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi12 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi12 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi12 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu12 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani12 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani12 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani12 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani12 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi13 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi13 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi13 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu13 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani13 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani13 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani13 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani13 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi14 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi14 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi14 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu14 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani14 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani14 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani14 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani14 {get; set;}

		/// <summary>
		/// Slot 15 begins here, halfway through the numbered range, with the same byte, int, int,
		/// int, then four decimals layout.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi15 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi15 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi15 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu15 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani15 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani15 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani15 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani15 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi16 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi16 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi16 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu16 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani16 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani16 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani16 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani16 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi17 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi17 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi17 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu17 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani17 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani17 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani17 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani17 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi18 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi18 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi18 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu18 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani18 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani18 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani18 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani18 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi19 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi19 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi19 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu19 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani19 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani19 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani19 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani19 {get; set;}

		/// <summary>
		/// Slot 20 begins here. Suffixes from 20 onward also share leading characters, for example
		/// psz_valor_gunu2 is a prefix of psz_valor_gunu20 to psz_valor_gunu29.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi20 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi20 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi20 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu20 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani20 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani20 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani20 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani20 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi21 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi21 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi21 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu21 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani21 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani21 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani21 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani21 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi22 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi22 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi22 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu22 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani22 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani22 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani22 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani22 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi23 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi23 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi23 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu23 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani23 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani23 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani23 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani23 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi24 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi24 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi24 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu24 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani24 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani24 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani24 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani24 {get; set;}

		/// <summary>
		/// Slot 25 begins here. Like every slot, its byte field covers 0 to 255 and starts at 0.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi25 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi25 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi25 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu25 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani25 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani25 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani25 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani25 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi26 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi26 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi26 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu26 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani26 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani26 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani26 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani26 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi27 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi27 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi27 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu27 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani27 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani27 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani27 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani27 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi28 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi28 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi28 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu28 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani28 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani28 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani28 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani28 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi29 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi29 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi29 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu29 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani29 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani29 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani29 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani29 {get; set;}

		/// <summary>
		/// Slot 30 begins here. Its decimal fields start at 0m and are not filled from earlier
		/// slots.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi30 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi30 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi30 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu30 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani30 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani30 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani30 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani30 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi31 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi31 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi31 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu31 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani31 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani31 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani31 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani31 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi32 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi32 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi32 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu32 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani32 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani32 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani32 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani32 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi33 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi33 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi33 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu33 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani33 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani33 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani33 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani33 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi34 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi34 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi34 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu34 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani34 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani34 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani34 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani34 {get; set;}

		/// <summary>
		/// Slot 35 begins here with the same eight-field layout.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi35 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi35 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi35 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu35 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani35 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani35 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani35 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani35 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi36 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi36 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi36 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu36 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani36 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani36 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani36 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani36 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi37 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi37 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi37 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu37 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani37 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani37 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani37 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani37 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi38 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi38 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi38 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu38 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani38 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani38 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani38 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani38 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi39 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi39 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi39 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu39 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani39 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani39 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani39 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani39 {get; set;}

		/// <summary>
		/// Slot 40 begins here. Each slot's eight properties are independent of every other slot's.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi40 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi40 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi40 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu40 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani40 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani40 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani40 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani40 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi41 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi41 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi41 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu41 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani41 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani41 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani41 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani41 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi42 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi42 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi42 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu42 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani42 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani42 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani42 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani42 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi43 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi43 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi43 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu43 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani43 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani43 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani43 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani43 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi44 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi44 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi44 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu44 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani44 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani44 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani44 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani44 {get; set;}

		/// <summary>
		/// Slot 45 begins here. Slots stay filled in declaration order up to 50.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi45 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi45 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi45 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu45 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani45 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani45 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani45 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani45 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi46 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi46 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi46 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu46 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani46 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani46 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani46 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani46 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi47 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi47 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi47 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu47 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani47 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani47 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani47 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani47 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi48 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi48 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi48 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu48 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani48 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani48 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani48 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani48 {get; set;}

		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi49 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi49 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi49 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu49 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani49 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani49 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani49 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani49 {get; set;}

		/// <summary>
		/// Slot 50 is the last slot. No property carries a suffix above 50, so any loop that builds
		/// names from the slot number must stop at 50.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_kart_sahip_tipi50 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_taksit_sayisi50 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_firmaya_odeme_taksit_sayisi50 {get; set;}

		[System.ComponentModel.Description("int")]
		public int psz_valor_gunu50 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_komisyon_orani50 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_odul_katkisi_orani50 {get; set;}

		[System.ComponentModel.Description("float")]
		public decimal psz_erken_odeme_faiz_orani50 {get; set;}

		/// <summary>
		/// This closes slot 50 and the numbered section. Its float-tagged decimal follows the same
		/// pairing as the other slots.
		/// </summary>
		[System.ComponentModel.Description("float")]
		public decimal psz_diger_komisyon_orani50 {get; set;}

		/// <summary>
		/// Three unsuffixed tinyint fields follow the slots. Each is a byte with range 0 to 255 and
		/// default 0, and none is linked to any slot's values by this class.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_taksit_valor_durumu {get; set;}

		/// <summary>
		/// Like psz_taksit_valor_durumu, this is a standalone byte set only by callers.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_servis_komisyon_kesinti_durumu {get; set;}

		/// <summary>
		/// This is the last declared property, a byte paired with "tinyint" that starts at 0.
		/// </summary>
		[System.ComponentModel.Description("tinyint")]
		public byte psz_odul_katkisi_kesinti_durumu {get; set;}

	}

	#endregion

}
