/*
 * Holds one record as a flat set of public auto-properties on a class derived from MIKROBASE, with
 * no logic of its own. Each property carries a System.ComponentModel Description whose text names
 * a SQL Server column type: a bare name such as "int", "bit", "tinyint", "float" or "datetime", or
 * "nvarchar" with a character length after a hyphen. Code can read that text by reflection to
 * learn the column type for a given property. The parameterless constructor assigns nothing, so a
 * new instance holds CLR defaults until a caller fills it. No setter checks a value against its
 * description, so lengths and ranges stated in the attributes are not enforced here.
 */
using System;
using ComponentModel = System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Adds only properties to MIKROBASE. Nothing in this class overrides or calls a base member,
    /// so anything beyond storing values comes from the base class or from code that reads these
    /// properties. Reflection does not promise to return properties in declaration order, so code
    /// that pairs them with columns should match on names or on Description text.
    /// </summary>
    public class V16_PERSONELLER : MIKROBASE
    {
        /// <summary>
        /// The body is empty, and the base class's parameterless constructor runs implicitly before
        /// it. Every property therefore starts at its type's default: Int32, byte and Decimal hold
        /// 0, Boolean holds false, every String holds null, and every DateTime holds midnight, 1
        /// January of year 1. For example, new V16_PERSONELLER().per_kod is null and per_firma_no
        /// is 0 until they are set.
        /// </summary>
        public V16_PERSONELLER()
        {

        }

        /// <summary>
        /// This is the only Description in the class with a trailing asterisk, so code that
        /// compares the text with "uniqueidentifier" must allow for that extra character. The CLR
        /// Guid and SQL Server's uniqueidentifier are both 16-byte values, so they match one to
        /// one.
        /// </summary>
        [ComponentModel.Description("uniqueidentifier*")]
        public Guid per_Guid { get; set; }
        /// <summary>
        /// An "int" description always sits on an Int32 property. Both are 32-bit signed integers,
        /// from -2,147,483,648 to 2,147,483,647, so any value the column holds fits the property
        /// exactly.
        /// </summary>
        [ComponentModel.Description("int")]
        public Int32 per_DBCno { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_SpecRECno { get; set; }
        /// <summary>
        /// A "bit" description sits on a Boolean property. A new instance reads false here until
        /// the value is set, so an unset flag looks the same as one set to false.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_iptal { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_fileid { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_hidden { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_kilitli { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_degisti { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_checksum { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_create_user { get; set; }
        /// <summary>
        /// A "datetime" description sits on a non-nullable DateTime. The default DateTime, 1
        /// January of year 1, lies before 1 January 1753, the earliest date SQL Server's datetime
        /// type can hold. A caller therefore has to give the value a real date before it is written
        /// to such a column.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_create_date { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_lastup_user { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_lastup_date { get; set; }
        /// <summary>
        /// For "nvarchar-4" the number after the hyphen is the column length in characters. The
        /// String setter has no limit, so a five-character value such as "ABCDE" is accepted here
        /// even though it exceeds the stated four.
        /// </summary>
        [ComponentModel.Description("nvarchar-4")]
        public String per_special1 { get; set; }
        [ComponentModel.Description("nvarchar-4")]
        public String per_special2 { get; set; }
        [ComponentModel.Description("nvarchar-4")]
        public String per_special3 { get; set; }
        /// <summary>
        /// This is the first of several "nvarchar-25" properties. Its length matches the other
        /// code-like strings in the class, such as per_dept_kod, per_caripers_kodu and
        /// per_proje_kodu.
        /// </summary>
        [ComponentModel.Description("nvarchar-25")]
        public String per_kod { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_adi { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_soyadi { get; set; }
        /// <summary>
        /// Along with per_KEP_adresi, this has the largest length in the class, "nvarchar-80". No
        /// other string property is described with more than 60 characters.
        /// </summary>
        [ComponentModel.Description("nvarchar-80")]
        public String per_orjdildeadisoyadi { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_sicil_no { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_firma_no { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_sube_no { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_caripers_kodu { get; set; }
        /// <summary>
        /// A "tinyint" description sits on a byte property. Both hold 0 to 255, so the ranges
        /// match. Casting a larger int to byte in an unchecked context wraps around: (byte)300
        /// becomes 44, which is 300 minus 256.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_tip { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_dept_kod { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_is_grup { get; set; }
        /// <summary>
        /// This date and per_cikis_tar below are both non-nullable DateTime values. A record with
        /// no such date must still hold some DateTime, and a new instance holds year 1 in both.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_giris_tar { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_cikis_tar { get; set; }
        /// <summary>
        /// This is a free-text string of up to 40 characters. per_CikisSebebiSecimli further down
        /// is a separate byte property, so the two are stored independently and setting one leaves
        /// the other unchanged.
        /// </summary>
        [ComponentModel.Description("nvarchar-40")]
        public String per_cikis_neden { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_kod { get; set; }
        /// <summary>
        /// The per_kim_ properties mix strings (per_kim_meslek, per_kim_gorev) with byte values.
        /// Each byte can hold only 0 to 255, which bounds counts such as the per_kim_ values from
        /// per_kim_cocuk through per_kim_yuksek.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_kim_tahsil { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_kim_meslek { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_kim_gorev { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_sakat_derece { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_gocmen { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_gorev_kod { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_SGK_kod { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_cocuk { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_okuloncesi { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_ilkokul { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_ortaokul { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_lise { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kim_yuksek { get; set; }
        /// <summary>
        /// The per_nuf_ properties are mostly strings with lengths between 10 and 40, plus byte
        /// codes and two DateTime values, per_nuf_dogum_tarih and per_nuf_ver_tarih.
        /// </summary>
        [ComponentModel.Description("nvarchar-15")]
        public String per_nuf_uyruk { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_nuf_cinsiyet { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_nuf_medeni_hal { get; set; }
        [ComponentModel.Description("nvarchar-15")]
        public String per_nuf_din { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_nuf_dogum_tarih { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_nuf_dogum_yer { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_nuf_kangrup { get; set; }
        [ComponentModel.Description("nvarchar-15")]
        public String per_nuf_seri_no { get; set; }
        /// <summary>
        /// per_nuf_il, per_nuf_ilce and per_nuf_mahalle are described as nvarchar-20. The same
        /// suffixes under per_adr_ are separate properties described as nvarchar-50. Copying a
        /// 30-character value from per_adr_il into per_nuf_il is accepted by the setter but exceeds
        /// the stated length of the target.
        /// </summary>
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_il { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_ilce { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_mahalle { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_koy { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_nuf_ciltno { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_nuf_sayfano { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_nuf_kutukno { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_ver_neden { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_ver_yer { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_nuf_ver_tarih { get; set; }
        [ComponentModel.Description("nvarchar-15")]
        public String per_nuf_cuz_kayitno { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_ucr_tip { get; set; }
        /// <summary>
        /// This "float" description sits on a Decimal property. The attribute text and the CLR type
        /// are independent, so code that maps types has to read both rather than infer one from the
        /// other. A new instance holds 0m here.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal per_ucret { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_Brut_net { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_ucr_send_durum { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_ucr_send { get; set; }
        /// <summary>
        /// This int sits among the byte-valued per_ucr_ properties. Unlike them, it can hold values
        /// above 255.
        /// </summary>
        [ComponentModel.Description("int")]
        public Int32 per_ucr_PSSK_sube { get; set; }
        [ComponentModel.Description("nvarchar-30")]
        public String per_ucr_hesapno { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_ucr_sig_yuzde_gr { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_ucr_bode_yapilma { get; set; }
        [ComponentModel.Description("nvarchar-14")]
        public String per_ucr_vdaire { get; set; }
        [ComponentModel.Description("nvarchar-12")]
        public String per_ucr_vkarneno { get; set; }
        /// <summary>
        /// This is another non-nullable date. The same year-1 default applies to it as to every
        /// other DateTime property in the class.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_ucr_vkarne_tarih { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_ucr_konutfon { get; set; }
        [ComponentModel.Description("int")]
        public Int32 per_ucr_onceod { get; set; }
        /// <summary>
        /// A Decimal described as "float", like per_ucret. It starts at 0m, which cannot be told
        /// apart from an explicit zero.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal per_ozelavansorani { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_sgk_deger_kodu { get; set; }
        /// <summary>
        /// The seven per_yard_ properties are all byte values described as "tinyint", so each holds
        /// 0 to 255 and none is a Boolean.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_yard_yol { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_yard_yemek { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_yard_yakacak { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_yard_bayram { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_yard_cocuk { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_yard_aile { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_yard_ozelindirim { get; set; }
        /// <summary>
        /// The per_adr_ strings use lengths 50, 25, 10 and 8. For example, per_adr_posta_kod
        /// accepts at most 8 characters by description, while per_adr_cadde accepts 50.
        /// </summary>
        [ComponentModel.Description("nvarchar-50")]
        public String per_adr_cadde { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_adr_mahalle { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_adr_sokak { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_adr_semt { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_adr_apartman_no { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_adr_daire_no { get; set; }
        [ComponentModel.Description("nvarchar-8")]
        public String per_adr_posta_kod { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_adr_ilce { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_adr_il { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_adr_ulke { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_adr_adres_kodu { get; set; }
        /// <summary>
        /// The per_tel_ strings are short: 5 characters for the two code properties and 10 for each
        /// number property. The setter does not trim or check these values.
        /// </summary>
        [ComponentModel.Description("nvarchar-5")]
        public String per_tel_ulke_kod { get; set; }
        [ComponentModel.Description("nvarchar-5")]
        public String per_tel_bolge_kod { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_tel_no1 { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_tel_no2 { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_tel_faxno { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_tel_cepno { get; set; }
        /// <summary>
        /// This is a byte described as "tinyint", so it holds 0 to 255 and not a text code.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_doviz_cinsi { get; set; }
        /// <summary>
        /// per_muh_grpkod and Per_Muh_Grup_Kodu, declared further down, are two distinct
        /// properties, each nvarchar-25. Setting one does not change the other.
        /// </summary>
        [ComponentModel.Description("nvarchar-25")]
        public String per_muh_grpkod { get; set; }
        /// <summary>
        /// per_muh_ozelc1 through per_muh_ozelc24 are 24 separately declared strings, each
        /// nvarchar-40, with no array behind them. Reaching one by index means building its name,
        /// for example "per_muh_ozelc" plus 7, and looking it up by reflection.
        /// </summary>
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc1 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc2 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc3 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc4 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc5 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc6 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc7 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc8 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc9 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc10 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc11 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc12 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc13 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc14 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc15 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc16 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc17 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc18 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc19 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc20 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc21 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc22 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc23 { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_muh_ozelc24 { get; set; }
        /// <summary>
        /// Another Decimal described as "float". It and per_old_tarih are ordinary independent
        /// properties, and nothing here updates them when per_ucret changes.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal per_old_ucret { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_old_tarih { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_maas_ikramiye { get; set; }
        [ComponentModel.Description("nvarchar-12")]
        public String per_ozel_not { get; set; }
        /// <summary>
        /// The "_fl" suffix here matches a Boolean described as "bit", as it does for the other
        /// "_fl" properties except per_asgucrverind_yapilmasin_fl.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_VkfKesOd_fl { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_Kidem_Tarih { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_iszlksig { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_Calismatipi { get; set; }
        /// <summary>
        /// per_dil1 through per_dil12 are twelve independent Boolean properties, each described as
        /// "bit". All start false, and any number of them can be true at once.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_dil1 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil2 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil3 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil4 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil5 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil6 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil7 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil8 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil9 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil10 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil11 { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_dil12 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_mevsim { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_kapsam { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_asgari_ucretli { get; set; }
        /// <summary>
        /// Per_PerCariCins1 through Per_PerCariCins24 begin with a capital P, unlike most
        /// properties here. Reflection lookups by name are case-sensitive unless asked otherwise,
        /// so "per_PerCariCins1" would not find this property.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins1 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins2 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins3 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins4 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins5 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins6 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins7 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins8 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins9 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins10 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins11 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins12 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins13 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins14 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins15 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins16 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins17 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins18 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins19 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins20 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins21 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins22 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins23 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins24 { get; set; }
        /// <summary>
        /// Per_PerCariCins_grupno1 through Per_PerCariCins_grupno24 are 24 more byte properties.
        /// Each shares its number with a Per_PerCariCins property, but the class keeps every one as
        /// a separate value.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno1 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno2 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno3 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno4 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno5 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno6 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno7 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno8 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno9 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno10 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno11 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno12 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno13 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno14 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno15 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno16 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno17 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno18 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno19 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno20 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno21 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno22 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno23 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte Per_PerCariCins_grupno24 { get; set; }
        /// <summary>
        /// This is one of the capitalised Per_ properties, together with Per_PersMailAddress,
        /// Per_Aylik_calisma_saati and Per_Muh_Grup_Kodu. It is a string of up to 11 characters by
        /// description.
        /// </summary>
        [ComponentModel.Description("nvarchar-11")]
        public String Per_TcKimlikNo { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String Per_PersMailAddress { get; set; }
        /// <summary>
        /// A Decimal described as "float", so fractional values such as 187.5 can be stored without
        /// rounding in the property.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal Per_Aylik_calisma_saati { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String Per_Muh_Grup_Kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_bolge_kodu { get; set; }
        [ComponentModel.Description("nvarchar-40")]
        public String per_okul_ad { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_IdariAmirKodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_TeknikAmirKodu { get; set; }
        /// <summary>
        /// This is a byte code, separate from the 40-character per_cikis_neden string. The class
        /// does not keep the two consistent with each other.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_CikisSebebiSecimli { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_ilksoyad { get; set; }
        /// <summary>
        /// per_tabiioldugukanun, per_tabiioldugukanun2 and per_tabiioldugukanun3 are three separate
        /// byte properties declared far apart. Each holds its own value from 0 to 255.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_tabiioldugukanun { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_semada_gosterme_fl { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_Ehl_Bel_No { get; set; }
        /// <summary>
        /// The per_Ehl_ group mixes strings with two DateTime properties. Like every date here,
        /// these default to year 1 until set.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_Ehl_Bel_Tar { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_Ehl_Sinif { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_Ehl_Ver_Tar { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_Ehl_Ver_Il { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_Ehl_Ver_Ilce { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_Ehl_Kart_No { get; set; }
        /// <summary>
        /// The passport-like group pairs a 20-character string with two dates, per_Pas_Alindigi_Tar
        /// and per_Pas_Gec_Tar. The class does not require one date to come before the other.
        /// </summary>
        [ComponentModel.Description("nvarchar-20")]
        public String per_Pasaprot_No { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_Pas_Alindigi_Tar { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_Pas_Gec_Tar { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_nuf_asker_cuzdan { get; set; }
        /// <summary>
        /// The start and end dates here are separate values. Nothing compares
        /// per_nuf_asker_bastarih with per_nuf_asker_bittarih.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_nuf_asker_bastarih { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_nuf_asker_bittarih { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_nuf_asker_durum { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_Isy_KimlikNo { get; set; }
        [ComponentModel.Description("nvarchar-20")]
        public String per_calismaizni_no { get; set; }
        /// <summary>
        /// per_calismaizni_alindigi_tar and per_calismaizni_gec_tar are stored independently, with
        /// no ordering check between them.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_calismaizni_alindigi_tar { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_calismaizni_gec_tar { get; set; }
        /// <summary>
        /// per_boyu and per_kilo are Decimal values described as "float". They start at 0m.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal per_boyu { get; set; }
        [ComponentModel.Description("float")]
        public Decimal per_kilo { get; set; }
        /// <summary>
        /// The size properties from per_gomlek_bed through per_diger_bed3 are strings of up to 10
        /// characters, not numbers, so a value like "42" is stored as text.
        /// </summary>
        [ComponentModel.Description("nvarchar-10")]
        public String per_gomlek_bed { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_pant_bed { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_etek_bed { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_ayak_no { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_sapka_bed { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_onluk_bed { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_diger_bed1 { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_diger_bed2 { get; set; }
        [ComponentModel.Description("nvarchar-10")]
        public String per_diger_bed3 { get; set; }
        /// <summary>
        /// Like the other int properties, this is an Int32 described as "int" and defaults to 0.
        /// </summary>
        [ComponentModel.Description("int")]
        public Int32 per_UserNo { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_uye_dernek { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_uye_dernek_sicil_no { get; set; }
        /// <summary>
        /// These two Boolean flags are independent of each other and of the other "_fl" properties.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_sinyority_uygulamasi_fl { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_izinparasi_uygulamasi_fl { get; set; }
        [ComponentModel.Description("nvarchar-30")]
        public String per_YemekKarti_ID { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_srmmrkbaglanti_tip { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_srmmrkdaganah_kodu { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_maas_banka { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_calisma_kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_meslek_kodu { get; set; }
        [ComponentModel.Description("nvarchar-60")]
        public String per_servis_guzergahi { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_vize_no { get; set; }
        /// <summary>
        /// Both vize dates are non-nullable DateTime values. The class does not relate them to
        /// per_vize_no.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_vize_alindigi_tarih { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_vize_tarihi { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_sskbelge_turu { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_agine_tabii { get; set; }
        /// <summary>
        /// This is a Boolean described as "bit". The digits in the name are part of the identifier
        /// and must be used exactly as written in any name-based lookup.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_ozur_5763_kont_dahili_fl { get; set; }
        [ComponentModel.Description("nvarchar-30")]
        public String per_yabanci_ulke { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_sigortalilik_turu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_eski_sicil_no { get; set; }
        /// <summary>
        /// This is the second of the three tabiioldugukanun bytes, declared well after the first.
        /// Reordering these declarations would change the order in which reflection is likely to
        /// list them.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_tabiioldugukanun2 { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_maaskiminhesabina { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_maassistemikodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_is_grup_kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_unvan_kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_raporlama_yapacagi_per_kod { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_okul_kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_okul_bolum_kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_bolum_kodu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_alt_dept_kod { get; set; }
        /// <summary>
        /// This date has no link to the three tabiioldugukanun bytes; nothing in the class sets it
        /// from them or checks it against them.
        /// </summary>
        [ComponentModel.Description("datetime")]
        public DateTime per_kanun_gecerlilik_tarihi { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_tabiioldugukanun3 { get; set; }
        /// <summary>
        /// An Int32 described as "int". Because it defaults to 0, an unset value cannot be told
        /// apart from a stored 0.
        /// </summary>
        [ComponentModel.Description("int")]
        public Int32 per_mezuniyetyili { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_proje_kodu { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_hazine_destegine_tabi_fl { get; set; }
        /// <summary>
        /// This 80-character string shares the largest stated length in the class with
        /// per_orjdildeadisoyadi.
        /// </summary>
        [ComponentModel.Description("nvarchar-80")]
        public String per_KEP_adresi { get; set; }
        [ComponentModel.Description("bit")]
        public Boolean per_sigara_fl { get; set; }
        /// <summary>
        /// The per_otobes_ group combines a Boolean, a byte, a Decimal described as "float", two
        /// strings and two dates. Setting the flag does not change any of the others.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_otobes_fl { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_otobes_sigorta { get; set; }
        /// <summary>
        /// A Decimal described as "float". No range is checked, so values above 100 or below 0 are
        /// accepted.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal per_otobes_orani { get; set; }
        [ComponentModel.Description("nvarchar-30")]
        public String per_otobes_hesap_no { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_otobes_grup_sozlesme_no { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_otobes_fon_tercihi { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_otobes_giris { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_otobes_ayrilis { get; set; }
        /// <summary>
        /// The nine per_sosyal_ properties, from linkedin through snapchat, are all nvarchar-50
        /// strings that start null.
        /// </summary>
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_linkedin { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_webadresi { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_youtube { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_twitter { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_facebook { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_google { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_pinterest { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_instagram { get; set; }
        [ComponentModel.Description("nvarchar-50")]
        public String per_sosyal_snapchat { get; set; }
        /// <summary>
        /// per_vergiden_muhaf_odenek1 and per_vergiden_muhaf_odenek2 are two separate Decimal
        /// values described as "float", as is per_sabit_gelirversi_orani.
        /// </summary>
        [ComponentModel.Description("float")]
        public Decimal per_vergiden_muhaf_odenek1 { get; set; }
        [ComponentModel.Description("float")]
        public Decimal per_vergiden_muhaf_odenek2 { get; set; }
        [ComponentModel.Description("float")]
        public Decimal per_sabit_gelirversi_orani { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_spor_dali { get; set; }
        /// <summary>
        /// The per_kisacalisma_ group holds a Boolean, start and end dates and a Decimal. Nothing
        /// clears the dates when the flag is false.
        /// </summary>
        [ComponentModel.Description("bit")]
        public Boolean per_kisacalisma_fl { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_kisacalisma_baslangic { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_kisacalisma_bitis { get; set; }
        [ComponentModel.Description("float")]
        public Decimal per_kisacalisma_haftaliksaat { get; set; }
        /// <summary>
        /// A byte described as "tinyint", so the largest value it can hold is 255.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_7252_ortalama_gun { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_engellilik_orani { get; set; }
        /// <summary>
        /// This is an Int32, unlike per_ucr_PSSK_sube's neighbours, and it matches that property's
        /// type.
        /// </summary>
        [ComponentModel.Description("int")]
        public Int32 per_cikis_nakil_ssk_sube { get; set; }
        [ComponentModel.Description("tinyint")]
        public byte per_4691_calisma_tipi { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_teknokentproje { get; set; }
        /// <summary>
        /// Despite the "_fl" suffix, this is a byte described as "tinyint", not a Boolean. It can
        /// hold 0 to 255, so code must compare it as a number rather than as true or false.
        /// </summary>
        [ComponentModel.Description("tinyint")]
        public byte per_asgucrverind_yapilmasin_fl { get; set; }
        [ComponentModel.Description("datetime")]
        public DateTime per_asgucrverind_tarihi { get; set; }
        /// <summary>
        /// An Int32 described as "int", with a default of 0.
        /// </summary>
        [ComponentModel.Description("int")]
        public Int32 per_calisma_gunu { get; set; }
        [ComponentModel.Description("nvarchar-25")]
        public String per_tugs_gemisicilno { get; set; }
        /// <summary>
        /// The last property in the class. Like the nvarchar-25 strings above it, it starts null
        /// and has no enforced length.
        /// </summary>
        [ComponentModel.Description("nvarchar-25")]
        public String per_madenkodu { get; set; }
    }
}
