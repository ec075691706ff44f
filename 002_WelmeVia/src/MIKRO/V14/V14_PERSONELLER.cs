/*
 * Holds one record as a flat set of auto-properties, one per column, each tagged with a
 * Description attribute whose text gives the column's SQL type, such as "int", "bit", "tinyint",
 * "datetime", "float" or "nvarchar-N" with N a length. The class has no logic of its own, so any
 * mapping between rows and objects is left to code that reads these attributes through reflection
 * or TypeDescriptor. The C# types follow one mapping from the attribute text: int to int, bit to
 * bool, tinyint to Byte, datetime to DateTime, float to Decimal and nvarchar-N to string. Only the
 * string properties can hold null; every other property is a value type, so a database NULL has to
 * be replaced by some value before it is assigned. Reflection does not promise to return
 * properties in source order, so code that needs a column order cannot take it from GetProperties.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Derives from MIKROBASE, so reflecting over this type with default public instance flags
    /// returns any public properties MIKROBASE declares as well as the ones listed here, and a
    /// caller that wants only this record's columns has to filter them, for example by
    /// DeclaringType.
    /// </summary>
    public class V14_PERSONELLER : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new instance starts with every int at 0, every bool at false, every
        /// Byte and Decimal at 0, every DateTime at DateTime.MinValue and every string at null,
        /// until a reader or caller assigns the properties one by one.
        /// </summary>
        public V14_PERSONELLER()
        {
        }

        /// <summary>
        /// Only this property carries "int*" rather than plain "int", so code that compares the
        /// Description text exactly will treat it as a separate case from the other int columns.
        /// The asterisk is the only thing that sets it apart in this class.
        /// </summary>
        [Description("int*")]

        public int per_RECno { get; set; }

        /// <summary>
        /// Shares the per_RECid_ prefix with per_RECid_RECno just below. Both are plain int
        /// columns, and the class does not tie them to each other or to per_RECno in any way.
        /// </summary>
        [Description("int")]

        public int per_RECid_DBCno { get; set; }


        [Description("int")]

        public int per_RECid_RECno { get; set; }


        [Description("int")]

        public int per_SpecRECno { get; set; }


        /// <summary>
        /// The first "bit" column, mapped to bool. Because bool cannot be null, an unset value
        /// reads as false, which cannot be told apart from a stored false.
        /// </summary>
        [Description("bit")]

        public bool per_iptal { get; set; }


        [Description("int")]

        public int per_fileid { get; set; }


        [Description("bit")]

        public bool per_hidden { get; set; }


        [Description("bit")]

        public bool per_kilitli { get; set; }


        [Description("bit")]

        public bool per_degisti { get; set; }


        /// <summary>
        /// A plain int column. Nothing in this class computes or checks it against the other
        /// properties; it holds whatever value is assigned.
        /// </summary>
        [Description("int")]

        public int per_checksum { get; set; }


        [Description("int")]

        public int per_create_user { get; set; }


        /// <summary>
        /// DateTime.MinValue, the default when the property has never been assigned, is earlier
        /// than the lowest value the SQL datetime type accepts. An unassigned date written back as
        /// is would therefore be out of range for that column type.
        /// </summary>
        [Description("datetime")]

        public DateTime per_create_date { get; set; }


        [Description("int")]

        public int per_lastup_user { get; set; }


        [Description("datetime")]

        public DateTime per_lastup_date { get; set; }


        /// <summary>
        /// The length in "nvarchar-4" exists only in the attribute text: the string property itself
        /// accepts a value of any length, so a 10-character string is stored here as is, and any
        /// trimming or length check has to be done by code that parses the number after the hyphen.
        /// </summary>
        [Description("nvarchar-4")]

        public string per_special1 { get; set; }


        [Description("nvarchar-4")]

        public string per_special2 { get; set; }


        [Description("nvarchar-4")]

        public string per_special3 { get; set; }


        /// <summary>
        /// Parsing "nvarchar-25" by splitting on the hyphen gives the type "nvarchar" and the
        /// length 25. The bare types used here ("int", "bit", "datetime" and so on) contain no
        /// hyphen, so such a parser has to treat a missing length as a valid case.
        /// </summary>
        [Description("nvarchar-25")]

        public string per_kod { get; set; }


        [Description("nvarchar-50")]

        public string per_adi { get; set; }


        [Description("nvarchar-50")]

        public string per_soyadi { get; set; }


        [Description("nvarchar-80")]

        public string per_orjdildeadisoyadi { get; set; }


        [Description("nvarchar-25")]

        public string per_sicil_no { get; set; }


        [Description("int")]

        public int per_firma_no { get; set; }


        [Description("int")]

        public int per_sube_no { get; set; }


        [Description("nvarchar-25")]

        public string per_caripers_kodu { get; set; }


        /// <summary>
        /// "tinyint" maps to Byte, whose range of 0 to 255 matches that of the SQL type. An int
        /// assigned here needs a cast, and an unchecked cast wraps, so (byte)300 stores 300 - 256 =
        /// 44, while a checked cast throws OverflowException instead.
        /// </summary>
        [Description("tinyint")]

        public Byte per_tip { get; set; }


        [Description("nvarchar-25")]

        public string per_dept_kod { get; set; }


        [Description("tinyint")]

        public Byte per_is_grup { get; set; }


        /// <summary>
        /// One of several datetime columns; like the others, it stays at DateTime.MinValue until
        /// assigned, so code that reads the value needs some way to tell an empty date apart from a
        /// real one.
        /// </summary>
        [Description("datetime")]

        public DateTime per_giris_tar { get; set; }


        [Description("datetime")]

        public DateTime per_cikis_tar { get; set; }


        [Description("nvarchar-40")]

        public string per_cikis_neden { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_kod { get; set; }


        [Description("tinyint")]

        public Byte per_kim_tahsil { get; set; }


        [Description("nvarchar-20")]

        public string per_kim_meslek { get; set; }


        [Description("nvarchar-25")]

        public string per_kim_gorev { get; set; }


        [Description("tinyint")]

        public Byte per_kim_sakat_derece { get; set; }


        [Description("tinyint")]

        public Byte per_kim_gocmen { get; set; }


        [Description("tinyint")]

        public Byte per_kim_gorev_kod { get; set; }


        [Description("tinyint")]

        public Byte per_kim_SGK_kod { get; set; }


        [Description("tinyint")]

        public Byte per_kim_cocuk { get; set; }


        [Description("tinyint")]

        public Byte per_kim_okuloncesi { get; set; }


        [Description("tinyint")]

        public Byte per_kim_ilkokul { get; set; }


        [Description("tinyint")]

        public Byte per_kim_ortaokul { get; set; }


        [Description("tinyint")]

        public Byte per_kim_lise { get; set; }


        [Description("tinyint")]

        public Byte per_kim_yuksek { get; set; }


        [Description("nvarchar-15")]

        public string per_nuf_uyruk { get; set; }


        [Description("tinyint")]

        public Byte per_nuf_cinsiyet { get; set; }


        [Description("tinyint")]

        public Byte per_nuf_medeni_hal { get; set; }


        [Description("nvarchar-15")]

        public string per_nuf_din { get; set; }


        [Description("datetime")]

        public DateTime per_nuf_dogum_tarih { get; set; }


        [Description("nvarchar-40")]

        public string per_nuf_dogum_yer { get; set; }


        [Description("tinyint")]

        public Byte per_nuf_kangrup { get; set; }


        [Description("nvarchar-15")]

        public string per_nuf_seri_no { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_il { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_ilce { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_mahalle { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_koy { get; set; }


        [Description("nvarchar-10")]

        public string per_nuf_ciltno { get; set; }


        [Description("nvarchar-10")]

        public string per_nuf_sayfano { get; set; }


        [Description("nvarchar-10")]

        public string per_nuf_kutukno { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_ver_neden { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_ver_yer { get; set; }


        [Description("datetime")]

        public DateTime per_nuf_ver_tarih { get; set; }


        [Description("nvarchar-15")]

        public string per_nuf_cuz_kayitno { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_tip { get; set; }


        /// <summary>
        /// The attribute says "float" but the property is Decimal. A double converted with
        /// Convert.ToDecimal is rounded to 15 significant digits, and a value outside decimal's
        /// range of about ±7.9e28, or NaN or infinity, throws rather than being stored.
        /// </summary>
        [Description("float")]

        public Decimal per_ucret { get; set; }


        /// <summary>
        /// Another tinyint column that shares the per_ucr_ prefix only in part; this one is spelled
        /// with a capital B, and name lookups are case-sensitive by default.
        /// </summary>
        [Description("tinyint")]

        public Byte per_Brut_net { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_send_durum { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_send { get; set; }


        [Description("int")]

        public int per_ucr_PSSK_sube { get; set; }


        [Description("nvarchar-30")]

        public string per_ucr_hesapno { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_sig_yuzde_gr { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_bode_yapilma { get; set; }


        [Description("nvarchar-14")]

        public string per_ucr_vdaire { get; set; }


        [Description("nvarchar-12")]

        public string per_ucr_vkarneno { get; set; }


        [Description("datetime")]

        public DateTime per_ucr_vkarne_tarih { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_pzortasi { get; set; }


        [Description("nvarchar-30")]

        public string per_ucr_ptastes_hesa { get; set; }


        [Description("tinyint")]

        public Byte per_ucr_konutfon { get; set; }


        [Description("int")]

        public int per_ucr_onceod { get; set; }


        /// <summary>
        /// Same float-to-Decimal mapping as per_ucret: a fractional value such as 0.125 converts
        /// exactly, because it has far fewer digits than the 15 that the conversion keeps.
        /// </summary>
        [Description("float")]

        public Decimal per_ozelavansorani { get; set; }


        [Description("tinyint")]

        public Byte per_yard_yol { get; set; }


        [Description("tinyint")]

        public Byte per_yard_yemek { get; set; }


        [Description("tinyint")]

        public Byte per_yard_yakacak { get; set; }


        [Description("tinyint")]

        public Byte per_yard_bayram { get; set; }


        [Description("tinyint")]

        public Byte per_yard_cocuk { get; set; }


        [Description("tinyint")]

        public Byte per_yard_aile { get; set; }


        [Description("tinyint")]

        public Byte per_yard_ozelindirim { get; set; }


        /// <summary>
        /// These nvarchar columns do not share one length: this one is 50, per_adr_semt is 25,
        /// per_adr_posta_kod is 8 and per_adr_ilce is 15, so a check has to read each property's
        /// own attribute rather than assume a common width for the group.
        /// </summary>
        [Description("nvarchar-50")]

        public string per_adr_cadde { get; set; }


        [Description("nvarchar-50")]

        public string per_adr_mahalle { get; set; }


        [Description("nvarchar-50")]

        public string per_adr_sokak { get; set; }


        [Description("nvarchar-25")]

        public string per_adr_semt { get; set; }


        [Description("nvarchar-10")]

        public string per_adr_apartman_no { get; set; }


        [Description("nvarchar-10")]

        public string per_adr_daire_no { get; set; }


        [Description("nvarchar-8")]

        public string per_adr_posta_kod { get; set; }


        [Description("nvarchar-15")]

        public string per_adr_ilce { get; set; }


        [Description("nvarchar-15")]

        public string per_adr_il { get; set; }


        [Description("nvarchar-15")]

        public string per_adr_ulke { get; set; }


        [Description("nvarchar-10")]

        public string per_adr_adres_kodu { get; set; }


        /// <summary>
        /// The per_tel_ strings are narrow, 5 or 10 per the attributes, and since the C# type is
        /// string, any leading zeros in an assigned value are kept as they are.
        /// </summary>
        [Description("nvarchar-5")]

        public string per_tel_ulke_kod { get; set; }


        [Description("nvarchar-5")]

        public string per_tel_bolge_kod { get; set; }


        [Description("nvarchar-10")]

        public string per_tel_no1 { get; set; }


        [Description("nvarchar-10")]

        public string per_tel_no2 { get; set; }


        [Description("nvarchar-10")]

        public string per_tel_faxno { get; set; }


        [Description("nvarchar-10")]

        public string per_tel_cepno { get; set; }


        [Description("tinyint")]

        public Byte per_doviz_cinsi { get; set; }


        [Description("nvarchar-25")]

        public string per_muh_grpkod { get; set; }


        /// <summary>
        /// The first of 24 properties, per_muh_ozelc1 through per_muh_ozelc24, all "nvarchar-40".
        /// They are separate properties rather than an array, so code that loops over them has to
        /// build each name from the prefix and the number and look it up by reflection.
        /// </summary>
        [Description("nvarchar-40")]

        public string per_muh_ozelc1 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc2 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc3 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc4 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc5 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc6 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc7 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc8 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc9 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc10 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc11 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc12 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc13 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc14 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc15 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc16 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc17 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc18 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc19 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc20 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc21 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc22 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc23 { get; set; }


        [Description("nvarchar-40")]

        public string per_muh_ozelc24 { get; set; }


        /// <summary>
        /// Float column mapped to Decimal, with the same rounding and range limits as per_ucret;
        /// nothing in the class links the two values or the date stored in per_old_tarih.
        /// </summary>
        [Description("float")]

        public Decimal per_old_ucret { get; set; }


        [Description("datetime")]

        public DateTime per_old_tarih { get; set; }


        [Description("tinyint")]

        public Byte per_maas_ikramiye { get; set; }


        [Description("nvarchar-12")]

        public string per_ozel_not { get; set; }


        /// <summary>
        /// A bit column whose name ends in _fl, like per_semada_gosterme_fl and others further
        /// down. The suffix is only part of the name; these map to bool like every other "bit".
        /// </summary>
        [Description("bit")]

        public bool per_VkfKesOd_fl { get; set; }


        [Description("float")]

        public Decimal per_AlTTTutari { get; set; }


        [Description("datetime")]

        public DateTime per_Kidem_Tarih { get; set; }


        [Description("tinyint")]

        public Byte per_iszlksig { get; set; }


        [Description("tinyint")]

        public Byte per_Calismatipi { get; set; }


        /// <summary>
        /// The first of 12 bool columns, per_dil1 through per_dil12. Unlike the 24-member numbered
        /// groups, this set stops at 12, so a loop written for one group cannot be reused for the
        /// other without changing its upper bound.
        /// </summary>
        [Description("bit")]

        public bool per_dil1 { get; set; }


        [Description("bit")]

        public bool per_dil2 { get; set; }


        [Description("bit")]

        public bool per_dil3 { get; set; }


        [Description("bit")]

        public bool per_dil4 { get; set; }


        [Description("bit")]

        public bool per_dil5 { get; set; }


        [Description("bit")]

        public bool per_dil6 { get; set; }


        [Description("bit")]

        public bool per_dil7 { get; set; }


        [Description("bit")]

        public bool per_dil8 { get; set; }


        [Description("bit")]

        public bool per_dil9 { get; set; }


        [Description("bit")]

        public bool per_dil10 { get; set; }


        [Description("bit")]

        public bool per_dil11 { get; set; }


        [Description("bit")]

        public bool per_dil12 { get; set; }


        /// <summary>
        /// Two separate tinyint columns; as with all Byte properties, the class does not restrict
        /// values to any subset of 0 to 255.
        /// </summary>
        [Description("tinyint")]

        public Byte per_mevsim { get; set; }


        [Description("tinyint")]

        public Byte per_kapsam { get; set; }


        [Description("bit")]

        public bool per_asgari_ucretli { get; set; }


        /// <summary>
        /// Starts with a capital "Per_", unlike most properties, which start with "per_".
        /// Type.GetProperty and similar lookups are case-sensitive unless BindingFlags.IgnoreCase
        /// is passed, so "per_PerCariCins1" would not find this property.
        /// </summary>
        [Description("tinyint")]

        public Byte Per_PerCariCins1 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins2 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins3 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins4 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins5 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins6 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins7 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins8 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins9 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins10 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins11 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins12 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins13 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins14 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins15 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins16 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins17 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins18 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins19 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins20 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins21 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins22 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins23 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins24 { get; set; }


        /// <summary>
        /// The second 24-member tinyint group, Per_PerCariCins_grupno1 through 24, whose numbers
        /// match the suffixes of Per_PerCariCins1 through 24 above; the class itself does nothing
        /// to keep a member of one group in step with the member of the other.
        /// </summary>
        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno1 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno2 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno3 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno4 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno5 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno6 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno7 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno8 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno9 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno10 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno11 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno12 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno13 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno14 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno15 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno16 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno17 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno18 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno19 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno20 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno21 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno22 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno23 { get; set; }


        [Description("tinyint")]

        public Byte Per_PerCariCins_grupno24 { get; set; }


        /// <summary>
        /// Held as a string of at most 11 characters per the attribute, so every character is kept
        /// as assigned, including any leading zeros that an int would drop.
        /// </summary>
        [Description("nvarchar-11")]

        public string Per_TcKimlikNo { get; set; }


        [Description("nvarchar-50")]

        public string Per_PersMailAddress { get; set; }


        /// <summary>
        /// Another float column held as Decimal; a value such as 7.5 converts exactly, while one
        /// with more than 15 significant digits is rounded when converted from double.
        /// </summary>
        [Description("float")]

        public Decimal Per_Aylik_calisma_saati { get; set; }


        /// <summary>
        /// Per_Muh_Grup_Kodu and per_muh_grpkod are separate properties with their own Description
        /// entries, both "nvarchar-25", which differ in casing and spelling, so a case-insensitive
        /// lookup on either name still finds only one of them.
        /// </summary>
        [Description("nvarchar-25")]

        public string Per_Muh_Grup_Kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_bolge_kodu { get; set; }


        [Description("nvarchar-40")]

        public string per_okul_ad { get; set; }


        [Description("nvarchar-25")]

        public string per_IdariAmirKodu { get; set; }


        [Description("nvarchar-25")]

        public string per_TeknikAmirKodu { get; set; }


        [Description("tinyint")]

        public Byte per_CikisSebebiSecimli { get; set; }


        [Description("nvarchar-25")]

        public string per_ilksoyad { get; set; }


        /// <summary>
        /// The first of three tinyint columns with this stem: this one has no numeric suffix, while
        /// the others are per_tabiioldugukanun2 and per_tabiioldugukanun3, so a loop that builds
        /// names from numbers has to handle the unsuffixed first name on its own.
        /// </summary>
        [Description("tinyint")]

        public Byte per_tabiioldugukanun { get; set; }


        [Description("bit")]

        public bool per_semada_gosterme_fl { get; set; }


        [Description("nvarchar-20")]

        public string per_Ehl_Bel_No { get; set; }


        /// <summary>
        /// The per_Ehl_ group mixes datetime and nvarchar columns; its two dates stay at
        /// DateTime.MinValue when unset, like every other DateTime property.
        /// </summary>
        [Description("datetime")]

        public DateTime per_Ehl_Bel_Tar { get; set; }


        [Description("nvarchar-10")]

        public string per_Ehl_Sinif { get; set; }


        [Description("datetime")]

        public DateTime per_Ehl_Ver_Tar { get; set; }


        [Description("nvarchar-25")]

        public string per_Ehl_Ver_Il { get; set; }


        [Description("nvarchar-25")]

        public string per_Ehl_Ver_Ilce { get; set; }


        [Description("nvarchar-20")]

        public string per_Ehl_Kart_No { get; set; }


        [Description("nvarchar-20")]

        public string per_Pasaprot_No { get; set; }


        [Description("datetime")]

        public DateTime per_Pas_Alindigi_Tar { get; set; }


        [Description("datetime")]

        public DateTime per_Pas_Gec_Tar { get; set; }


        [Description("nvarchar-20")]

        public string per_nuf_asker_cuzdan { get; set; }


        [Description("datetime")]

        public DateTime per_nuf_asker_bastarih { get; set; }


        [Description("datetime")]

        public DateTime per_nuf_asker_bittarih { get; set; }


        [Description("tinyint")]

        public Byte per_nuf_asker_durum { get; set; }


        [Description("nvarchar-20")]

        public string per_Isy_KimlikNo { get; set; }


        /// <summary>
        /// per_boyu and per_kilo are float columns stored as Decimal, with the usual 15-digit
        /// rounding when a double is converted and an exception for values outside decimal's range.
        /// </summary>
        [Description("float")]

        public Decimal per_boyu { get; set; }


        [Description("float")]

        public Decimal per_kilo { get; set; }


        /// <summary>
        /// The size columns below are all "nvarchar-10" strings, so their values are kept as text
        /// of any form, and the class imposes no numeric format.
        /// </summary>
        [Description("nvarchar-10")]

        public string per_gomlek_bed { get; set; }


        [Description("nvarchar-10")]

        public string per_pant_bed { get; set; }


        [Description("nvarchar-10")]

        public string per_etek_bed { get; set; }


        [Description("nvarchar-10")]

        public string per_ayak_no { get; set; }


        [Description("nvarchar-10")]

        public string per_sapka_bed { get; set; }


        [Description("nvarchar-10")]

        public string per_onluk_bed { get; set; }


        [Description("nvarchar-10")]

        public string per_diger_bed1 { get; set; }


        [Description("nvarchar-10")]

        public string per_diger_bed2 { get; set; }


        [Description("nvarchar-10")]

        public string per_diger_bed3 { get; set; }


        /// <summary>
        /// A plain int column that is not part of the per_RECid_ pair or the per_create_user and
        /// per_lastup_user columns above; the class links none of them.
        /// </summary>
        [Description("int")]

        public int per_UserNo { get; set; }


        [Description("nvarchar-50")]

        public string per_uye_dernek { get; set; }


        [Description("nvarchar-25")]

        public string per_uye_dernek_sicil_no { get; set; }


        [Description("bit")]

        public bool per_sinyority_uygulamasi_fl { get; set; }


        [Description("bit")]

        public bool per_izinparasi_uygulamasi_fl { get; set; }


        [Description("nvarchar-30")]

        public string per_YemekKarti_ID { get; set; }


        [Description("tinyint")]

        public Byte per_srmmrkbaglanti_tip { get; set; }


        [Description("nvarchar-25")]

        public string per_srmmrkdaganah_kodu { get; set; }


        [Description("tinyint")]

        public Byte per_maas_banka { get; set; }


        [Description("nvarchar-25")]

        public string per_calisma_kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_meslek_kodu { get; set; }


        [Description("nvarchar-60")]

        public string per_servis_guzergahi { get; set; }


        [Description("nvarchar-25")]

        public string per_vize_no { get; set; }


        [Description("datetime")]

        public DateTime per_vize_alindigi_tarih { get; set; }


        [Description("datetime")]

        public DateTime per_vize_tarihi { get; set; }


        [Description("tinyint")]

        public Byte per_sskbelge_turu { get; set; }


        [Description("tinyint")]

        public Byte per_agine_tabii { get; set; }


        /// <summary>
        /// The name contains "5763" as text only; the property is an ordinary bool mapped from
        /// "bit", defaulting to false.
        /// </summary>
        [Description("bit")]

        public bool per_ozur_5763_kont_dahili_fl { get; set; }


        [Description("nvarchar-30")]

        public string per_yabanci_ulke { get; set; }


        [Description("tinyint")]

        public Byte per_sigortalilik_turu { get; set; }


        [Description("nvarchar-25")]

        public string per_eski_sicil_no { get; set; }


        /// <summary>
        /// Second of the three per_tabiioldugukanun columns, a separate tinyint that takes values
        /// of 0 to 255 with no link to the first or third.
        /// </summary>
        [Description("tinyint")]

        public Byte per_tabiioldugukanun2 { get; set; }


        [Description("tinyint")]

        public Byte per_maaskiminhesabina { get; set; }


        [Description("nvarchar-25")]

        public string per_maassistemikodu { get; set; }


        [Description("nvarchar-25")]

        public string per_is_grup_kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_unvan_kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_raporlama_yapacagi_per_kod { get; set; }


        [Description("nvarchar-25")]

        public string per_okul_kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_okul_bolum_kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_bolum_kodu { get; set; }


        [Description("nvarchar-25")]

        public string per_alt_dept_kod { get; set; }


        /// <summary>
        /// Another datetime column, left at DateTime.MinValue until set, so callers that use it
        /// need a rule for what an unset date means.
        /// </summary>
        [Description("datetime")]

        public DateTime per_kanun_gecerlilik_tarihi { get; set; }


        [Description("tinyint")]

        public Byte per_tabiioldugukanun3 { get; set; }


        /// <summary>
        /// The last column in the class, a plain int that defaults to 0 when never set, so a stored
        /// 0 cannot be told apart from a missing value.
        /// </summary>
        [Description("int")]

        public int per_mezuniyetyili { get; set; }
    }
}
