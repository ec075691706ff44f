/*
 * Holds one eir_ record as settable properties on a MIKROBASE subclass, with no logic beyond an
 * empty constructor. Each property's Description attribute names the SQL Server column type, and
 * for nvarchar columns the declared length after the hyphen, so the column shape can be read from
 * the class by reflection. Nothing here checks lengths, ranges or relations between fields.
 */
namespace WelmeVia.MIKRO.V17
{
    using WelmeVia.MIKRO;
    using System;
    using System.ComponentModel;



    public class V17_E_IRSALIYE_DETAYLARI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new instance starts at CLR defaults until each needed column is
        /// assigned: null strings, Guid.Empty, false, zero and DateTime.MinValue.
        /// </summary>
        public V17_E_IRSALIYE_DETAYLARI()
        {
        }

        #region Properties
        /// <summary>
        /// Only this entry ends in an asterisk, while eir_sofor_uid and eir_sofor2_uid use a plain
        /// uniqueidentifier, so an exact comparison with that type name fails here.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid eir_Guid { get; set; }

        [Description("int")]
        public int eir_DBCno { get; set; }

        [Description("int")]
        public int eir_SpecRECno { get; set; }

        [Description("bit")]
        public bool eir_iptal { get; set; }

        [Description("int")]
        public int eir_fileid { get; set; }

        [Description("bit")]
        public bool eir_hidden { get; set; }

        [Description("bit")]
        public bool eir_kilitli { get; set; }

        [Description("bit")]
        public bool eir_degisti { get; set; }

        [Description("int")]
        public int eir_checksum { get; set; }

        [Description("int")]
        public int eir_create_user { get; set; }

        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, which is below the lowest value SQL Server
        /// datetime accepts, and this applies to each datetime column in the class.
        /// </summary>
        [Description("datetime")]
        public DateTime eir_create_date { get; set; }

        [Description("int")]
        public int eir_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime eir_lastup_date { get; set; }

        /// <summary>
        /// The hyphen suffix is the declared length, here 127, but the setter does not enforce it,
        /// so a 200-character string is kept in full.
        /// </summary>
        [Description("nvarchar-127")]
        public string eir_special1 { get; set; }

        [Description("nvarchar-127")]
        public string eir_special2 { get; set; }

        [Description("nvarchar-127")]
        public string eir_special3 { get; set; }

        [Description("int")]
        public int eir_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string eir_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string eir_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string eir_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string eir_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string eir_MikroSpecial3 { get; set; }

        /// <summary>
        /// tinyint maps to byte, which limits the value to 0 through 255. Casting a larger int in
        /// an unchecked context wraps, so 256 becomes 0 and 300 becomes 44.
        /// </summary>
        [Description("tinyint")]
        public byte eir_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string eir_ExternalProgramId { get; set; }

        [Description("int")]
        public int eir_Hash { get; set; }

        [Description("int")]
        public int eir_firma_no { get; set; }

        [Description("tinyint")]
        public byte eir_evrak_tip { get; set; }

        [Description("tinyint")]
        public byte eir_tipi { get; set; }

        /// <summary>
        /// This series string and the int in eir_evrakno_sira are separate properties, and nothing
        /// here combines them or checks them as a pair.
        /// </summary>
        [Description("nvarchar-20")]
        public string eir_evrakno_seri { get; set; }

        [Description("int")]
        public int eir_evrakno_sira { get; set; }

        [Description("nvarchar-10")]
        public string eir_gib_seri { get; set; }

        [Description("int")]
        public int eir_gib_sira { get; set; }

        [Description("tinyint")]
        public byte eir_pozisyon { get; set; }

        [Description("nvarchar-40")]
        public string eir_uuid { get; set; }

        [Description("nvarchar-15")]
        public string eir_mVkn { get; set; }

        [Description("nvarchar-25")]
        public string eir_tasiyici_firma_kodu { get; set; }

        /// <summary>
        /// As a value type this Guid can't be null, so an unset value is Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid eir_sofor_uid { get; set; }

        [Description("uniqueidentifier")]
        public Guid eir_sofor2_uid { get; set; }

        [Description("nvarchar-15")]
        public string eir_tasiyici_arac_plaka { get; set; }

        [Description("nvarchar-15")]
        public string eir_tasiyici_dorse_plaka1 { get; set; }

        [Description("nvarchar-15")]
        public string eir_tasiyici_dorse_plaka2 { get; set; }

        [Description("tinyint")]
        public byte eir_stok_konsinye { get; set; }

        [Description("nvarchar-25")]
        public string eir_toptanci_firma_kodu { get; set; }

        [Description("nvarchar-25")]
        public string eir_bayi_firma_kodu { get; set; }

        [Description("nvarchar-50")]
        public string eir_sofor_adi { get; set; }

        [Description("nvarchar-50")]
        public string eir_sofor_soyadi { get; set; }

        [Description("nvarchar-50")]
        public string eir_sofor2_adi { get; set; }

        [Description("nvarchar-50")]
        public string eir_sofor2_soyadi { get; set; }

        [Description("nvarchar-50")]
        public string eir_matbu_belgeno { get; set; }

        [Description("datetime")]
        public DateTime eir_matbu_tarih { get; set; }

        /// <summary>
        /// It is typed string, so nothing here limits it to 11 characters or to digits.
        /// </summary>
        [Description("nvarchar-11")]
        public string eir_sofor_tckn { get; set; }

        [Description("nvarchar-11")]
        public string eir_sofor2_tckn { get; set; }

        [Description("tinyint")]
        public byte eir_eirs_olrk_gonderilsin { get; set; }

        [Description("nvarchar-50")]
        public string eir_kargo_no { get; set; }

        [Description("nvarchar-50")]
        public string eir_asama_no { get; set; }

        [Description("nvarchar-50")]
        public string eir_tasima_yontemi { get; set; }

        [Description("nvarchar-50")]
        public string eir_arac_tipi { get; set; }

        [Description("nvarchar-50")]
        public string eir_guzergah_kodu { get; set; }

        [Description("nvarchar-127")]
        public string eir_detay_bilgi { get; set; }

        /// <summary>
        /// No check ties this value to eir_bitis_zamani, so an instance may hold an end that is
        /// earlier than its start.
        /// </summary>
        [Description("datetime")]
        public DateTime eir_baslama_zamani { get; set; }

        [Description("datetime")]
        public DateTime eir_bitis_zamani { get; set; }

        [Description("tinyint")]
        public byte eir_normal_iade { get; set; }

        [Description("tinyint")]
        public byte eir_tip { get; set; }

        /// <summary>
        /// bit maps to bool, so this flag has no null state and reads false until it is set.
        /// </summary>
        [Description("bit")]
        public bool eir_gonderildi_fl { get; set; }

        [Description("int")]
        public int eir_gonderenKulNo { get; set; }

        [Description("datetime")]
        public DateTime eir_gonderim_tarihi { get; set; }

        [Description("nvarchar-20")]
        public string eir_sofor_pasaportno { get; set; }

        [Description("nvarchar-20")]
        public string eir_sofor2_pasaportno { get; set; }

        [Description("nvarchar-25")]
        public string eir_idissevkiyatno { get; set; }

        /// <summary>
        /// This is the last column. Like every bool here it is false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool eir_yabanciplaka { get; set; }
    }

    #endregion
}
