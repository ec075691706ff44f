/*
 * Holds one record as a flat set of public auto-properties. Each property carries a
 * System.ComponentModel.Description tag whose text names a SQL column type, such as int, bit,
 * tinyint, datetime, float or nvarchar with a number. The class derives from MIKROBASE and
 * declares no logic of its own, so filling and reading the properties happens elsewhere, and the
 * tags are only visible to code that reads attributes through reflection. Nothing checks a value
 * when it is set, so the lengths and ranges the tags name are not enforced here, and properties
 * can be assigned in any order.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Derives from MIKROBASE, so an instance can go wherever that base type is expected. Apart
    /// from the empty constructor, every member this class adds is a public get/set auto-property
    /// backed by a compiler-generated field. The tag-to-type pairing holds throughout: int with
    /// int, bit with bool, tinyint with byte, float with decimal, datetime with DateTime and
    /// nvarchar with string.
    /// </summary>
    public class V15_PERSONELLER : MIKROBASE
    {
        /// <summary>
        /// Sets nothing itself; the implicit call to MIKROBASE's parameterless constructor runs
        /// first. Afterwards every property holds its CLR default: 0 for int, byte and decimal,
        /// false for bool, DateTime.MinValue for DateTime, and null for string.
        /// </summary>
        public V15_PERSONELLER()
        {
        }

        /// <summary>
        /// This is the only tag in the class with a trailing asterisk. The attribute keeps its text
        /// exactly as written, so code that compares tag strings by equality treats "int*" as
        /// different from "int".
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int per_RECno { get; set; }
        /// <summary>
        /// Both this int and the next one accept the full Int32 range, from -2,147,483,648 to
        /// 2,147,483,647, and both start at 0. Nothing in the class relates their values to each
        /// other or to per_RECno.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int per_RECid_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_RECid_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_SpecRECno { get; set; }
        /// <summary>
        /// A bit column holds 0 or 1, which corresponds to false or true here. This property and
        /// every other int, byte, bool, decimal and DateTime property in the class is non-nullable,
        /// so a database NULL has no representation in them; only the string properties can hold
        /// null.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_degisti { get; set; }
        /// <summary>
        /// The class computes nothing from its other properties. This int holds only what was last
        /// assigned and stays unchanged when any other property changes.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int per_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_create_user { get; set; }
        /// <summary>
        /// An unset DateTime here is DateTime.MinValue, year 1, with Kind Unspecified, which lies
        /// below the lowest year that SQL Server's datetime type accepts. When a value is stored in
        /// such a column, SQL Server rounds it to steps of .000, .003 or .007 seconds, so
        /// 12:00:00.001 comes back as 12:00:00.000.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_create_date { get; set; }
        /// <summary>
        /// Like per_create_user, this is a plain int. Assigning per_lastup_date does not update it,
        /// and assigning it does not update that date; the two are set separately.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int per_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_lastup_date { get; set; }
        /// <summary>
        /// This is the first of three nvarchar-4 strings. Because the setter does no checking,
        /// assigning the five-character "ABCDE" succeeds even though the tag names 4.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string per_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string per_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string per_special3 { get; set; }
        /// <summary>
        /// A C# string counts UTF-16 code units. A character outside the Basic Multilingual Plane
        /// therefore adds 2 to Length, which matters when comparing a value against the 25 in this
        /// tag.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string per_adi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string per_soyadi { get; set; }
        /// <summary>
        /// This nvarchar-80 string is independent of per_adi and per_soyadi. The class does not
        /// build it from those two, so a change to either one leaves it as it was.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public string per_orjdildeadisoyadi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_sicil_no { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_firma_no { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_sube_no { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_caripers_kodu { get; set; }
        /// <summary>
        /// The byte range 0–255 matches tinyint exactly, so any value read from such a column fits.
        /// Casting a larger int in an unchecked context wraps around: (byte)300 becomes 44, because
        /// 300 − 256 = 44. In a checked context the same cast throws OverflowException.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte per_tip { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_dept_kod { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_is_grup { get; set; }
        /// <summary>
        /// No order is enforced between this date and per_cikis_tar. Either can be later, and both
        /// start at DateTime.MinValue until they are assigned.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_giris_tar { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_cikis_tar { get; set; }
        /// <summary>
        /// This is free text up to whatever length is assigned. Any link to the byte
        /// per_CikisSebebiSecimli further down exists only outside this class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_cikis_neden { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_kod { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_tahsil { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_kim_meslek { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_kim_gorev { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_sakat_derece { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_gocmen { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_gorev_kod { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_SGK_kod { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_cocuk { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_okuloncesi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_ilkokul { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_ortaokul { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_lise { get; set; }
        /// <summary>
        /// The tinyint group that ends here, from per_kim_tahsil onward, is a run of separate
        /// bytes, each starting at 0. No sum or total across them is kept.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte per_kim_yuksek { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_nuf_uyruk { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_nuf_cinsiyet { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_nuf_medeni_hal { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_nuf_din { get; set; }
        /// <summary>
        /// This carries the same DateTime.MinValue default as the other dates. An unassigned value
        /// cannot be told apart from one deliberately set to year 1.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_nuf_dogum_tarih { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_nuf_dogum_yer { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_nuf_kangrup { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_nuf_seri_no { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_il { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_ilce { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_mahalle { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_koy { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_nuf_ciltno { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_nuf_sayfano { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_nuf_kutukno { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_ver_neden { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_ver_yer { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_nuf_ver_tarih { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_nuf_cuz_kayitno { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_ucr_tip { get; set; }
        /// <summary>
        /// This is the first float-tagged property, and it is held as decimal. Converting a double
        /// with Convert.ToDecimal keeps at most 15 significant digits, so 0.12345678901234567
        /// becomes 0.123456789012346. Values above about 7.9e28, and NaN or infinity, throw
        /// OverflowException instead.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal per_ucret { get; set; }
        /// <summary>
        /// This byte and the decimal just above are set independently. The class performs no
        /// brutto/netto conversion of per_ucret when this value changes.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte per_Brut_net { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_ucr_send_durum { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_ucr_send { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_ucr_PSSK_sube { get; set; }
        /// <summary>
        /// Account-style numbers are held as strings, so leading zeros, spaces and separators are
        /// kept exactly as assigned, up to any length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-30")]
        public string per_ucr_hesapno { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_ucr_sig_yuzde_gr { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_ucr_bode_yapilma { get; set; }
        [System.ComponentModel.Description("nvarchar-14")]
        public string per_ucr_vdaire { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public string per_ucr_vkarneno { get; set; }
        /// <summary>
        /// This is a separate DateTime with no link to the string per_ucr_vkarneno above it.
        /// Setting one leaves the other at its current value.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_ucr_vkarne_tarih { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_ucr_konutfon { get; set; }
        [System.ComponentModel.Description("int")]
        public int per_ucr_onceod { get; set; }
        /// <summary>
        /// Like per_ucret, this is a float tag on a decimal, with the same 15-digit conversion
        /// limit. No range such as 0–100 is checked.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal per_ozelavansorani { get; set; }
        /// <summary>
        /// These seven byte properties, through per_yard_ozelindirim, are stored separately and
        /// each starts at 0. Any meaning given to particular numbers exists only outside this
        /// class.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_yol { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_yemek { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_yakacak { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_bayram { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_cocuk { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_aile { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_yard_ozelindirim { get; set; }
        /// <summary>
        /// This begins the address strings, running through per_adr_adres_kodu. No combined address
        /// is built from them, and each is null until assigned.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string per_adr_cadde { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string per_adr_mahalle { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string per_adr_sokak { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_adr_semt { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_adr_apartman_no { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_adr_daire_no { get; set; }
        [System.ComponentModel.Description("nvarchar-8")]
        public string per_adr_posta_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_adr_ilce { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_adr_il { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public string per_adr_ulke { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_adr_adres_kodu { get; set; }
        /// <summary>
        /// Phone parts are stored as separate strings through per_tel_cepno. Leading zeros survive,
        /// which would be lost if the values were held as numbers.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string per_tel_ulke_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public string per_tel_bolge_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_tel_no1 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_tel_no2 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_tel_faxno { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_tel_cepno { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_doviz_cinsi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_muh_grpkod { get; set; }
        /// <summary>
        /// This is the first of 24 nvarchar-40 strings numbered 1 to 24. There is no array or
        /// indexer over them, so code that picks the nth one by number has to name each property or
        /// build the name, for example "per_muh_ozelc" + 7, and look it up through reflection.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc1 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc2 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc3 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc4 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc5 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc6 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc7 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc8 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc9 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc10 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc11 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc12 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc13 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc14 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc15 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc16 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc17 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc18 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc19 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc20 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc21 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc22 { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc23 { get; set; }
        /// <summary>
        /// This is the last of the 24 numbered strings. Adding a 25th means declaring a new
        /// property, since no collection backs the series.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_muh_ozelc24 { get; set; }
        /// <summary>
        /// The setter of per_ucret does not copy into this property, and neither per_old_ucret nor
        /// per_old_tarih changes on its own; all three hold only what is assigned to them.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal per_old_ucret { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_old_tarih { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_maas_ikramiye { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public string per_ozel_not { get; set; }
        /// <summary>
        /// This is a bool tagged bit. It defaults to false, so an instance that was never filled
        /// reads as false rather than unknown.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_VkfKesOd_fl { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_Kidem_Tarih { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_iszlksig { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_Calismatipi { get; set; }
        /// <summary>
        /// This is the first of 12 separate bools numbered 1 to 12. They are not packed into a bit
        /// mask, so each one has to be read or set on its own.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_dil1 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil2 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil3 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil4 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil5 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil6 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil7 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil8 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil9 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil10 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil11 { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_dil12 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_mevsim { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_kapsam { get; set; }
        /// <summary>
        /// This is a plain bool. Nothing here ties it to per_ucret, so setting it leaves the wage
        /// value as it was.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_asgari_ucretli { get; set; }
        /// <summary>
        /// These names start with a capital P, unlike the per_ prefix elsewhere. C# and the default
        /// Type.GetProperty lookup are case-sensitive, so searching for "per_PerCariCins1" finds
        /// nothing unless BindingFlags.IgnoreCase is passed. This is the first of 24 bytes numbered
        /// 1 to 24.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins1 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins2 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins3 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins4 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins5 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins6 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins7 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins8 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins9 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins10 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins11 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins12 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins13 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins14 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins15 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins16 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins17 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins18 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins19 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins20 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins21 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins22 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins23 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins24 { get; set; }
        /// <summary>
        /// These 24 grupno bytes share their numbers with the 24 properties above. Nothing links
        /// Per_PerCariCins_grupno5 to Per_PerCariCins5 except that shared suffix, so updating one
        /// never touches the other.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno1 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno2 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno3 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno4 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno5 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno6 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno7 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno8 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno9 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno10 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno11 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno12 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno13 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno14 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno15 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno16 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno17 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno18 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno19 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno20 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno21 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno22 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno23 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno24 { get; set; }
        /// <summary>
        /// Held as a string, this keeps leading zeros and any non-digit characters. No digit,
        /// length or checksum test is applied when it is set.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-11")]
        public string Per_TcKimlikNo { get; set; }
        /// <summary>
        /// The value is not parsed or validated as an address. Any string, including an empty one,
        /// is accepted.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string Per_PersMailAddress { get; set; }
        /// <summary>
        /// This is a float tag on a decimal. Its value is independent of per_ucret, and no hourly
        /// figure is derived from the two.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Per_Aylik_calisma_saati { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string Per_Muh_Grup_Kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_bolge_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-40")]
        public string per_okul_ad { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_IdariAmirKodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_TeknikAmirKodu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_CikisSebebiSecimli { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_ilksoyad { get; set; }
        /// <summary>
        /// This is the first of three separately stored bytes. The others are per_tabiioldugukanun2
        /// and per_tabiioldugukanun3, and the class keeps no rule about which one takes precedence.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte per_tabiioldugukanun { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_semada_gosterme_fl { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_Ehl_Bel_No { get; set; }
        /// <summary>
        /// The dates in this block, here and in per_Ehl_Ver_Tar, are unordered and unchecked
        /// against each other. Both default to DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_Ehl_Bel_Tar { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_Ehl_Sinif { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_Ehl_Ver_Tar { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_Ehl_Ver_Il { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_Ehl_Ver_Ilce { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_Ehl_Kart_No { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_Pasaprot_No { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_Pas_Alindigi_Tar { get; set; }
        /// <summary>
        /// As with the earlier date pairs, nothing enforces that this date falls after
        /// per_Pas_Alindigi_Tar.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_Pas_Gec_Tar { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_nuf_asker_cuzdan { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_nuf_asker_bastarih { get; set; }
        /// <summary>
        /// This end date and per_nuf_asker_bastarih are independent. Neither is checked against the
        /// other or against the byte per_nuf_asker_durum.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_nuf_asker_bittarih { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_nuf_asker_durum { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public string per_Isy_KimlikNo { get; set; }
        /// <summary>
        /// This and per_kilo are float tags on decimals. Any unit is implied only by the values
        /// assigned, and a default of 0 cannot be told apart from a measured 0.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal per_boyu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal per_kilo { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_gomlek_bed { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_pant_bed { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_etek_bed { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_ayak_no { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_sapka_bed { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_onluk_bed { get; set; }
        /// <summary>
        /// This is the first of three numbered size strings, each tagged nvarchar-10, like the
        /// named size fields above it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_diger_bed1 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_diger_bed2 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string per_diger_bed3 { get; set; }
        /// <summary>
        /// This is a plain int. It is distinct from per_create_user and per_lastup_user, and
        /// nothing here keeps them equal.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int per_UserNo { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string per_uye_dernek { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_uye_dernek_sicil_no { get; set; }
        /// <summary>
        /// This bool and the next are set separately; turning one on does not change the other.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_sinyority_uygulamasi_fl { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_izinparasi_uygulamasi_fl { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public string per_YemekKarti_ID { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_srmmrkbaglanti_tip { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_srmmrkdaganah_kodu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_maas_banka { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_calisma_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_meslek_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-60")]
        public string per_servis_guzergahi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_vize_no { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_vize_alindigi_tarih { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_vize_tarihi { get; set; }
        /// <summary>
        /// This is a tinyint stored as byte. Any value from 0 to 255 is accepted, with no list of
        /// allowed codes.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte per_sskbelge_turu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_agine_tabii { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_ozur_5763_kont_dahili_fl { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public string per_yabanci_ulke { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_sigortalilik_turu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_eski_sicil_no { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_tabiioldugukanun2 { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_maaskiminhesabina { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_maassistemikodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_is_grup_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_unvan_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_raporlama_yapacagi_per_kod { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_okul_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_okul_bolum_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_bolum_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_alt_dept_kod { get; set; }
        /// <summary>
        /// This date is kept apart from the three tabiioldugukanun bytes. Changing any of those
        /// leaves it unchanged, and it starts at DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_kanun_gecerlilik_tarihi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_tabiioldugukanun3 { get; set; }
        /// <summary>
        /// This int accepts any Int32 and starts at 0. No four-digit or calendar range check is
        /// applied.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int per_mezuniyetyili { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_proje_kodu { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool per_hazine_destegine_tabi_fl { get; set; }
        [System.ComponentModel.Description("nvarchar-80")]
        public string per_KEP_adresi { get; set; }
        /// <summary>
        /// This begins the final block. From here to the end, the per_otobes properties mix bool,
        /// byte, decimal, string and DateTime values.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_sigara_fl { get; set; }
        /// <summary>
        /// Setting this flag to false does not clear the other per_otobes values. They keep
        /// whatever was assigned, so readers must check this flag themselves.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool per_otobes_fl { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_otobes_sigorta { get; set; }
        /// <summary>
        /// This is a float tag on a decimal, with the same 15-significant-digit limit and the same
        /// overflow for values above about 7.9e28 when converted from double.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal per_otobes_orani { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public string per_otobes_hesap_no { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string per_otobes_grup_sozlesme_no { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte per_otobes_fon_tercihi { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime per_otobes_giris { get; set; }
        /// <summary>
        /// This is the last property in the class. No ordering check relates it to
        /// per_otobes_giris, and both start at DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime per_otobes_ayrilis { get; set; }
    }
}
