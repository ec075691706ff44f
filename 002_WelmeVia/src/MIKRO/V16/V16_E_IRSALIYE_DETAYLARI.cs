/*
 * Holds one row's values as typed auto-properties on a MIKROBASE subclass, with no logic of its
 * own. Each property is tagged with a Description string recording its SQL column type, plus a
 * length for nvarchar. Like the other classes here, it starts with the same block of bookkeeping
 * columns (Guid through special3) under its own prefix, then adds its table-specific columns. It
 * holds several Guid-typed and DateTime-typed members. Their defaults matter when a row is built
 * without setting them.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_E_IRSALIYE_DETAYLARI : MIKROBASE
    {
        /// <summary>
        /// Calls only the MIKROBASE parameterless constructor, so nothing is initialised beyond
        /// type defaults.
        /// </summary>
        public V16_E_IRSALIYE_DETAYLARI() : base() { }

        /// <summary>
        /// This is the one Guid tagged with the asterisk. The driver Guids further down carry the
        /// plain uniqueidentifier tag instead.
        /// </summary>
        [Description("uniqueidentifier*")] public Guid eir_Guid { get; set; }
        [Description("int")] public int eir_DBCno { get; set; }
        [Description("int")] public int eir_SpecRECno { get; set; }
        [Description("bit")] public bool eir_iptal { get; set; }
        [Description("int")] public int eir_fileid { get; set; }
        [Description("bit")] public bool eir_hidden { get; set; }
        [Description("bit")] public bool eir_kilitli { get; set; }
        [Description("bit")] public bool eir_degisti { get; set; }
        [Description("int")] public int eir_checksum { get; set; }
        [Description("int")] public int eir_create_user { get; set; }
        [Description("datetime")] public DateTime eir_create_date { get; set; }
        [Description("int")] public int eir_lastup_user { get; set; }
        [Description("datetime")] public DateTime eir_lastup_date { get; set; }
        [Description("nvarchar-4")] public string eir_special1 { get; set; }
        [Description("nvarchar-4")] public string eir_special2 { get; set; }
        [Description("nvarchar-4")] public string eir_special3 { get; set; }
        [Description("int")] public int eir_firma_no { get; set; }
        /// <summary>
        /// The two tinyint properties here are independent bytes. Neither setter restricts them to
        /// particular values inside 0 to 255.
        /// </summary>
        [Description("tinyint")] public byte eir_evrak_tip { get; set; }
        [Description("tinyint")] public byte eir_tipi { get; set; }
        [Description("nvarchar-20")] public string eir_evrakno_seri { get; set; }
        [Description("int")] public int eir_evrakno_sira { get; set; }
        [Description("nvarchar-10")] public string eir_gib_seri { get; set; }
        [Description("int")] public int eir_gib_sira { get; set; }
        [Description("tinyint")] public byte eir_pozisyon { get; set; }
        [Description("nvarchar-40")] public string eir_uuid { get; set; }
        /// <summary>
        /// The nvarchar-15 limit is recorded, not enforced. A longer string is kept whole by the
        /// property.
        /// </summary>
        [Description("nvarchar-15")] public string eir_mVkn { get; set; }
        [Description("nvarchar-25")] public string eir_tasiyici_firma_kodu { get; set; }
        /// <summary>
        /// A non-nullable Guid, so "no value" can only be expressed as Guid.Empty. The same holds
        /// for the second driver Guid.
        /// </summary>
        [Description("uniqueidentifier")] public Guid eir_sofor_uid { get; set; }
        [Description("uniqueidentifier")] public Guid eir_sofor2_uid { get; set; }
        [Description("nvarchar-15")] public string eir_tasiyici_arac_plaka { get; set; }
        [Description("nvarchar-15")] public string eir_tasiyici_dorse_plaka1 { get; set; }
        [Description("nvarchar-15")] public string eir_tasiyici_dorse_plaka2 { get; set; }
        [Description("tinyint")] public byte eir_stok_konsinye { get; set; }
        [Description("nvarchar-25")] public string eir_toptanci_firma_kodu { get; set; }
        [Description("nvarchar-25")] public string eir_bayi_firma_kodu { get; set; }
        [Description("nvarchar-50")] public string eir_sofor_adi { get; set; }
        [Description("nvarchar-50")] public string eir_sofor_soyadi { get; set; }
        [Description("nvarchar-50")] public string eir_sofor2_adi { get; set; }
        [Description("nvarchar-50")] public string eir_sofor2_soyadi { get; set; }
        [Description("nvarchar-50")] public string eir_matbu_belgeno { get; set; }
        [Description("datetime")] public DateTime eir_matbu_tarih { get; set; }
        /// <summary>
        /// Tagged nvarchar-11, but the property is an ordinary string. Its length and content are
        /// not validated in this class.
        /// </summary>
        [Description("nvarchar-11")] public string eir_sofor_tckn { get; set; }
        [Description("nvarchar-11")] public string eir_sofor2_tckn { get; set; }
        /// <summary>
        /// This flag is a tinyint-mapped byte, unlike the bool-typed bit columns such as the sent
        /// flag below. Code comparing them must treat it as a number, not true or false.
        /// </summary>
        [Description("tinyint")] public byte eir_eirs_olrk_gonderilsin { get; set; }
        [Description("nvarchar-50")] public string eir_kargo_no { get; set; }
        [Description("nvarchar-50")] public string eir_asama_no { get; set; }
        [Description("nvarchar-50")] public string eir_tasima_yontemi { get; set; }
        [Description("nvarchar-50")] public string eir_arac_tipi { get; set; }
        [Description("nvarchar-50")] public string eir_guzergah_kodu { get; set; }
        [Description("nvarchar-127")] public string eir_detay_bilgi { get; set; }
        /// <summary>
        /// The start and end DateTimes are set independently. Nothing here requires the end to
        /// follow the start, and both default to DateTime.MinValue if left unset.
        /// </summary>
        [Description("datetime")] public DateTime eir_baslama_zamani { get; set; }
        [Description("datetime")] public DateTime eir_bitis_zamani { get; set; }
        [Description("tinyint")] public byte eir_normal_iade { get; set; }
        [Description("tinyint")] public byte eir_tip { get; set; }
        [Description("bit")] public bool eir_gonderildi_fl { get; set; }
        [Description("int")] public int eir_gonderenKulNo { get; set; }
        /// <summary>
        /// If this is never assigned it keeps DateTime.MinValue, the same default as the other
        /// DateTime members.
        /// </summary>
        [Description("datetime")] public DateTime eir_gonderim_tarihi { get; set; }
        [Description("nvarchar-20")] public string eir_sofor_pasaportno { get; set; }
        [Description("nvarchar-20")] public string eir_sofor2_pasaportno { get; set; }
        [Description("nvarchar-25")] public string eir_idissevkiyatno { get; set; }
        /// <summary>
        /// A bool mapped from bit, defaulting to false when the object is created.
        /// </summary>
        [Description("bit")] public bool eir_yabanciplaka { get; set; }
    }
}
