/*
 * Declares three record classes that derive from MIKROBASE. They hold only auto-properties and a
 * parameterless constructor, so code elsewhere fills and reads them, and they share no state with
 * each other. Every property carries a DescriptionAttribute whose text names a SQL Server column
 * type, with a length after a hyphen for nvarchar. This lets the C# type and the stored type be
 * compared at run time through reflection. Each class opens with the same run of prefixed
 * housekeeping fields ending at its Hash field, then adds its own fields, many of them in numbered
 * groups of five or ten.
 */
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Holds 110 properties with the ol_ prefix. The shared block runs through ol_Hash. After it
    /// come the class's own fields, including two numbered groups of ten strings and five numbered
    /// blocks of seven fields each.
    /// </summary>
    public class V17_ODEME_LISTESI : MIKROBASE
    {
        /// <summary>
        /// Empty, so a new instance starts with every property at its CLR default: null strings,
        /// zero numbers, false flags, default Guid values and DateTime.MinValue.
        /// </summary>
        public V17_ODEME_LISTESI() { }
        /// <summary>
        /// This is the only description in the class whose type text ends in an asterisk. The other
        /// uniqueidentifier fields carry plain text, so code matching on the exact string treats
        /// the two forms as different.
        /// </summary>
        [Description("uniqueidentifier*")] public System.Guid ol_Guid { get; set; }
        [Description("int")] public int ol_DBCno { get; set; }
        [Description("int")] public int ol_SpecRECno { get; set; }
        /// <summary>
        /// A non-nullable bool cannot hold null, so an absent value and false read the same here.
        /// </summary>
        [Description("bit")] public bool ol_iptal { get; set; }
        [Description("int")] public int ol_fileid { get; set; }
        [Description("bit")] public bool ol_hidden { get; set; }
        [Description("bit")] public bool ol_kilitli { get; set; }
        [Description("bit")] public bool ol_degisti { get; set; }
        [Description("int")] public int ol_checksum { get; set; }
        [Description("int")] public int ol_create_user { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue (year 1). That lies below the 1753 start of
        /// the SQL Server datetime range, so a value never assigned cannot go into a datetime
        /// column unchanged.
        /// </summary>
        [Description("datetime")] public System.DateTime ol_create_date { get; set; }
        [Description("int")] public int ol_lastup_user { get; set; }
        [Description("datetime")] public System.DateTime ol_lastup_date { get; set; }
        /// <summary>
        /// The number after the hyphen is the nvarchar length, 127 here. The string property
        /// accepts any length, so the limit exists only in this text.
        /// </summary>
        [Description("nvarchar-127")] public string ol_special1 { get; set; }
        [Description("nvarchar-127")] public string ol_special2 { get; set; }
        [Description("nvarchar-127")] public string ol_special3 { get; set; }
        [Description("int")] public int ol_MainProgramNo { get; set; }
        [Description("nvarchar-10")] public string ol_VersionNo { get; set; }
        [Description("nvarchar-10")] public string ol_MenuNo { get; set; }
        [Description("nvarchar-40")] public string ol_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")] public string ol_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")] public string ol_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint and byte share the range 0 to 255, so every value this property can hold fits
        /// the column, and no negative value is possible.
        /// </summary>
        [Description("tinyint")] public byte ol_ExternalProgramType { get; set; }
        [Description("nvarchar-127")] public string ol_ExternalProgramId { get; set; }
        [Description("int")] public int ol_Hash { get; set; }
        [Description("nvarchar-25")] public string ol_Carikodu { get; set; }
        /// <summary>
        /// The description says float, SQL Server's eight-byte floating type, while the property is
        /// decimal. Moving a value either way needs a conversion, and decimal's range stops near
        /// 7.9e28, far short of float's.
        /// </summary>
        [Description("float")] public decimal ol_Tutari { get; set; }
        [Description("datetime")] public System.DateTime ol_OrtVadeTarih { get; set; }
        /// <summary>
        /// ol_CekList1 to ol_CekList10 are ten separate nvarchar-25 properties. Code that handles
        /// them all must name each one or find them by prefix and number.
        /// </summary>
        [Description("nvarchar-25")] public string ol_CekList1 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList2 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList3 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList4 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList5 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList6 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList7 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList8 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList9 { get; set; }
        [Description("nvarchar-25")] public string ol_CekList10 { get; set; }
        /// <summary>
        /// Described as float like ol_Tutari. Because both are decimal here, arithmetic between
        /// them stays in decimal and avoids binary-fraction rounding.
        /// </summary>
        [Description("float")] public decimal ol_OdenenTutar { get; set; }
        [Description("datetime")] public System.DateTime ol_OdenenVade { get; set; }
        [Description("tinyint")] public byte ol_OdemeCinsi { get; set; }
        /// <summary>
        /// A second group of ten nvarchar-25 slots, numbered 1 to 10 like the ol_CekList group
        /// above.
        /// </summary>
        [Description("nvarchar-25")] public string ol_KasBankKd1 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd2 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd3 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd4 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd5 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd6 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd7 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd8 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd9 { get; set; }
        [Description("nvarchar-25")] public string ol_KasBankKd10 { get; set; }
        /// <summary>
        /// At 14 characters this is the shortest string limit in the class after the two
        /// 10-character fields ol_VersionNo and ol_MenuNo.
        /// </summary>
        [Description("nvarchar-14")] public string ol_KesideYeri { get; set; }
        [Description("int")] public int ol_opsiyongun { get; set; }
        [Description("tinyint")] public byte ol_carigrup { get; set; }
        [Description("tinyint")] public byte ol_caridovizcins { get; set; }
        [Description("nvarchar-25")] public string ol_srmmrkkodu { get; set; }
        [Description("nvarchar-25")] public string ol_karsisrmmrkkodu { get; set; }
        [Description("nvarchar-40")] public string ol_aciklama { get; set; }
        [Description("int")] public int ol_onaylayankulno { get; set; }
        [Description("tinyint")] public byte ol_onayli_fl { get; set; }
        [Description("tinyint")] public byte ol_bakiye_sekli { get; set; }
        [Description("tinyint")] public byte ol_odeme_sekli { get; set; }
        [Description("tinyint")] public byte ol_alacakfatevrtip { get; set; }
        [Description("nvarchar-20")] public string ol_alacakfatevrno_seri { get; set; }
        /// <summary>
        /// This int sits beside the nvarchar-20 string just above. They are separate properties,
        /// and nothing here keeps them in step.
        /// </summary>
        [Description("int")] public int ol_alacakfatevrno_sira { get; set; }
        /// <summary>
        /// Plain uniqueidentifier, without the asterisk on ol_Guid. Like ol_odemeevragi_uid below,
        /// it stays the default Guid until assigned.
        /// </summary>
        [Description("uniqueidentifier")] public System.Guid ol_alacakfat_uid { get; set; }
        [Description("datetime")] public System.DateTime ol_alacakfatvadetarihi { get; set; }
        [Description("uniqueidentifier")] public System.Guid ol_odemeevragi_uid { get; set; }
        [Description("tinyint")] public byte ol_HangiTutar { get; set; }
        [Description("datetime")] public System.DateTime ol_onaylamaTarihi { get; set; }
        [Description("int")] public int ol_rededenkulno { get; set; }
        [Description("datetime")] public System.DateTime ol_redTarihi { get; set; }
        [Description("int")] public int ol_onaysizalankulno { get; set; }
        [Description("datetime")] public System.DateTime ol_onaysizalmaTarihi { get; set; }
        /// <summary>
        /// First of five blocks, suffixed _1 to _5. Each holds exactly seven fields in the same
        /// order: an int, a datetime, two nvarchar-127 strings, a float-described decimal, a
        /// tinyint and another float-described decimal. Adding a field to one block keeps the
        /// pattern only if it is added to all five.
        /// </summary>
        [Description("int")] public int ol_onaylayan_1 { get; set; }
        [Description("datetime")] public System.DateTime ol_onaylama_tarihi_1 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi1_1 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi2_1 { get; set; }
        [Description("float")] public decimal ol_kullanici_limiti_1 { get; set; }
        [Description("tinyint")] public byte ol_kullanici_yetki_tipi_1 { get; set; }
        [Description("float")] public decimal ol_evrak_yekun_1 { get; set; }
        /// <summary>
        /// Block _2 repeats block _1 field for field with only the suffix changed, so assigning one
        /// block sets nothing in another.
        /// </summary>
        [Description("int")] public int ol_onaylayan_2 { get; set; }
        [Description("datetime")] public System.DateTime ol_onaylama_tarihi_2 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi1_2 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi2_2 { get; set; }
        [Description("float")] public decimal ol_kullanici_limiti_2 { get; set; }
        [Description("tinyint")] public byte ol_kullanici_yetki_tipi_2 { get; set; }
        [Description("float")] public decimal ol_evrak_yekun_2 { get; set; }
        /// <summary>
        /// Block _3, same seven fields and order as the blocks before it.
        /// </summary>
        [Description("int")] public int ol_onaylayan_3 { get; set; }
        [Description("datetime")] public System.DateTime ol_onaylama_tarihi_3 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi1_3 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi2_3 { get; set; }
        [Description("float")] public decimal ol_kullanici_limiti_3 { get; set; }
        [Description("tinyint")] public byte ol_kullanici_yetki_tipi_3 { get; set; }
        [Description("float")] public decimal ol_evrak_yekun_3 { get; set; }
        /// <summary>
        /// Block _4; its tinyint field, like the others, holds 0 to 255.
        /// </summary>
        [Description("int")] public int ol_onaylayan_4 { get; set; }
        [Description("datetime")] public System.DateTime ol_onaylama_tarihi_4 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi1_4 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi2_4 { get; set; }
        [Description("float")] public decimal ol_kullanici_limiti_4 { get; set; }
        [Description("tinyint")] public byte ol_kullanici_yetki_tipi_4 { get; set; }
        [Description("float")] public decimal ol_evrak_yekun_4 { get; set; }
        /// <summary>
        /// Block _5, the last of the numbered blocks.
        /// </summary>
        [Description("int")] public int ol_onaylayan_5 { get; set; }
        [Description("datetime")] public System.DateTime ol_onaylama_tarihi_5 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi1_5 { get; set; }
        [Description("nvarchar-127")] public string ol_onay_aciklamasi2_5 { get; set; }
        [Description("float")] public decimal ol_kullanici_limiti_5 { get; set; }
        [Description("tinyint")] public byte ol_kullanici_yetki_tipi_5 { get; set; }
        [Description("float")] public decimal ol_evrak_yekun_5 { get; set; }
        /// <summary>
        /// The only 50-character limit in the class, placed after all five numbered blocks.
        /// </summary>
        [Description("nvarchar-50")] public string ol_alacakfatbelgeno { get; set; }
    }
    /// <summary>
    /// Holds 32 properties with the odp_ prefix: the 25-field shared block through odp_Hash,
    /// followed by seven fields of its own, none of them numbered.
    /// </summary>
    public class V17_ODEME_PLANLARI : MIKROBASE
    {
        /// <summary>
        /// Same empty constructor as the other classes; every property begins at its default value.
        /// </summary>
        public V17_ODEME_PLANLARI() { }
        /// <summary>
        /// Opens the 25-field housekeeping block that all three classes repeat in the same order,
        /// with the same types and lengths and a different prefix.
        /// </summary>
        [Description("uniqueidentifier*")] public System.Guid odp_Guid { get; set; }
        [Description("int")] public int odp_DBCno { get; set; }
        [Description("int")] public int odp_SpecRECno { get; set; }
        [Description("bit")] public bool odp_iptal { get; set; }
        [Description("int")] public int odp_fileid { get; set; }
        [Description("bit")] public bool odp_hidden { get; set; }
        [Description("bit")] public bool odp_kilitli { get; set; }
        [Description("bit")] public bool odp_degisti { get; set; }
        [Description("int")] public int odp_checksum { get; set; }
        [Description("int")] public int odp_create_user { get; set; }
        [Description("datetime")] public System.DateTime odp_create_date { get; set; }
        [Description("int")] public int odp_lastup_user { get; set; }
        [Description("datetime")] public System.DateTime odp_lastup_date { get; set; }
        [Description("nvarchar-127")] public string odp_special1 { get; set; }
        [Description("nvarchar-127")] public string odp_special2 { get; set; }
        [Description("nvarchar-127")] public string odp_special3 { get; set; }
        [Description("int")] public int odp_MainProgramNo { get; set; }
        [Description("nvarchar-10")] public string odp_VersionNo { get; set; }
        [Description("nvarchar-10")] public string odp_MenuNo { get; set; }
        [Description("nvarchar-40")] public string odp_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")] public string odp_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")] public string odp_MikroSpecial3 { get; set; }
        [Description("tinyint")] public byte odp_ExternalProgramType { get; set; }
        [Description("nvarchar-127")] public string odp_ExternalProgramId { get; set; }
        [Description("int")] public int odp_Hash { get; set; }
        /// <summary>
        /// An int field; a new instance leaves it at zero, as it does odp_ortgun below.
        /// </summary>
        [Description("int")] public int odp_no { get; set; }
        [Description("nvarchar-25")] public string odp_kodu { get; set; }
        [Description("nvarchar-50")] public string odp_adi { get; set; }
        /// <summary>
        /// odp_aratop, odp_masraf and odp_vergi each allow 127 characters, the widest string limit
        /// in this class.
        /// </summary>
        [Description("nvarchar-127")] public string odp_aratop { get; set; }
        [Description("nvarchar-127")] public string odp_masraf { get; set; }
        [Description("nvarchar-127")] public string odp_vergi { get; set; }
        [Description("int")] public int odp_ortgun { get; set; }
    }
    /// <summary>
    /// Holds 68 properties with the pl_ prefix. After the shared block come four fields of its own,
    /// then three numbered groups of ten, six float-described decimals, two datetime fields and one
    /// last string.
    /// </summary>
    public class V17_PARTILOT : MIKROBASE
    {
        /// <summary>
        /// Empty constructor; properties start at their defaults.
        /// </summary>
        public V17_PARTILOT() { }
        [Description("uniqueidentifier*")] public System.Guid pl_Guid { get; set; }
        [Description("int")] public int pl_DBCno { get; set; }
        [Description("int")] public int pl_SpecRECno { get; set; }
        [Description("bit")] public bool pl_iptal { get; set; }
        [Description("int")] public int pl_fileid { get; set; }
        [Description("bit")] public bool pl_hidden { get; set; }
        [Description("bit")] public bool pl_kilitli { get; set; }
        [Description("bit")] public bool pl_degisti { get; set; }
        [Description("int")] public int pl_checksum { get; set; }
        [Description("int")] public int pl_create_user { get; set; }
        [Description("datetime")] public System.DateTime pl_create_date { get; set; }
        [Description("int")] public int pl_lastup_user { get; set; }
        [Description("datetime")] public System.DateTime pl_lastup_date { get; set; }
        /// <summary>
        /// Here the three nvarchar-127 slots of the shared block are named pl_ozelkod1 to 3 instead
        /// of special1 to 3 as in the other two classes. Types and lengths match, so only code that
        /// goes by property name must treat this class apart.
        /// </summary>
        [Description("nvarchar-127")] public string pl_ozelkod1 { get; set; }
        [Description("nvarchar-127")] public string pl_ozelkod2 { get; set; }
        [Description("nvarchar-127")] public string pl_ozelkod3 { get; set; }
        [Description("int")] public int pl_MainProgramNo { get; set; }
        [Description("nvarchar-10")] public string pl_VersionNo { get; set; }
        [Description("nvarchar-10")] public string pl_MenuNo { get; set; }
        [Description("nvarchar-40")] public string pl_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")] public string pl_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")] public string pl_MikroSpecial3 { get; set; }
        [Description("tinyint")] public byte pl_ExternalProgramType { get; set; }
        [Description("nvarchar-127")] public string pl_ExternalProgramId { get; set; }
        [Description("int")] public int pl_Hash { get; set; }
        /// <summary>
        /// pl_partikodu (nvarchar-25) and pl_lotno (int) are separate properties; nothing in this
        /// class checks or combines them.
        /// </summary>
        [Description("nvarchar-25")] public string pl_partikodu { get; set; }
        [Description("int")] public int pl_lotno { get; set; }
        [Description("nvarchar-25")] public string pl_stokkodu { get; set; }
        [Description("nvarchar-50")] public string pl_aciklama { get; set; }
        /// <summary>
        /// Ten decimals, deg1 to deg10. They share numbers 1 to 10 with the nvarchar-25 strings
        /// pl_olckalkdeg_aciklama1 to 10 below, but nothing here keeps a value and its text in
        /// step.
        /// </summary>
        [Description("float")] public decimal pl_olckalkdeg_deg1 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg2 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg3 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg4 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg5 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg6 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg7 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg8 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg9 { get; set; }
        [Description("float")] public decimal pl_olckalkdeg_deg10 { get; set; }
        /// <summary>
        /// Ten strings, numbered like the decimals above, each limited to 25 characters.
        /// </summary>
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama1 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama2 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama3 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama4 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama5 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama6 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama7 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama8 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama9 { get; set; }
        [Description("nvarchar-25")] public string pl_olckalkdeg_aciklama10 { get; set; }
        /// <summary>
        /// Starts at DateTime.MinValue, outside the SQL Server datetime range, until set;
        /// pl_uretim_tar below behaves the same way.
        /// </summary>
        [Description("datetime")] public System.DateTime pl_son_kullanim_tar { get; set; }
        /// <summary>
        /// The six decimals from pl_DaraliKilo to pl_OzgulAgirlik are all described as float, so
        /// the float-to-decimal conversion and range limits apply to each.
        /// </summary>
        [Description("float")] public decimal pl_DaraliKilo { get; set; }
        [Description("float")] public decimal pl_SafiKilo { get; set; }
        [Description("float")] public decimal pl_En { get; set; }
        [Description("float")] public decimal pl_Boy { get; set; }
        [Description("float")] public decimal pl_Yukseklik { get; set; }
        [Description("float")] public decimal pl_OzgulAgirlik { get; set; }
        /// <summary>
        /// Third group of ten in this class, pl_kod1 to pl_kod10, each nvarchar-25 like the
        /// aciklama group above.
        /// </summary>
        [Description("nvarchar-25")] public string pl_kod1 { get; set; }
        [Description("nvarchar-25")] public string pl_kod2 { get; set; }
        [Description("nvarchar-25")] public string pl_kod3 { get; set; }
        [Description("nvarchar-25")] public string pl_kod4 { get; set; }
        [Description("nvarchar-25")] public string pl_kod5 { get; set; }
        [Description("nvarchar-25")] public string pl_kod6 { get; set; }
        [Description("nvarchar-25")] public string pl_kod7 { get; set; }
        [Description("nvarchar-25")] public string pl_kod8 { get; set; }
        [Description("nvarchar-25")] public string pl_kod9 { get; set; }
        [Description("nvarchar-25")] public string pl_kod10 { get; set; }
        [Description("datetime")] public System.DateTime pl_uretim_tar { get; set; }
        /// <summary>
        /// The last property, nvarchar-127 like the pl_ozelkod fields; as with every string here, a
        /// new instance leaves it null.
        /// </summary>
        [Description("nvarchar-127")] public string pl_Idis_etiketno { get; set; }
    }
}
