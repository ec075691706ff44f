/*
 * Defines one flat row shape made of auto-properties. Each property carries a Description
 * attribute whose text gives a SQL-style column type: int, int*, bit, tinyint, datetime, float, or
 * nvarchar followed by a dash and a length. The class has no logic, so values pass through the
 * setters and getters unchanged. The attribute text is metadata only: nothing here reads it,
 * though reflection or TypeDescriptor can retrieve it. Every property name starts with the dep_
 * prefix.
 */
namespace WelmeVia.MIKRO.V14
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Derives from MIKROBASE, so an instance can be used wherever that base type is accepted, as
    /// can the sibling row classes in this namespace.
    /// </summary>
    public class V14_DEPOLAR : MIKROBASE
    {
        /// <summary>
        /// The constructor body is empty, so a new instance holds only the language defaults: 0 for
        /// numbers, false for flags, null for strings and DateTime.MinValue for dates.
        /// </summary>
        public V14_DEPOLAR()
        {
        }

        /// <summary>
        /// This is the only description in the class with an asterisk, so a plain text comparison
        /// against "int" will not match this column.
        /// </summary>
        [Description("int*")]
        public int dep_RECno { get; set; }

        /// <summary>
        /// This property and dep_RECid_RECno sit side by side as a pair, but they are independent
        /// setters and nothing keeps their values in step.
        /// </summary>
        [Description("int")]
        public int dep_RECid_DBCno { get; set; }

        [Description("int")]
        public int dep_RECid_RECno { get; set; }

        [Description("int")]
        public int dep_SpecRECno { get; set; }

        /// <summary>
        /// Each "bit" column maps to bool and reads false until it is assigned.
        /// </summary>
        [Description("bit")]
        public bool dep_iptal { get; set; }

        [Description("int")]
        public int dep_fileid { get; set; }

        [Description("bit")]
        public bool dep_hidden { get; set; }

        [Description("bit")]
        public bool dep_kilitli { get; set; }

        [Description("bit")]
        public bool dep_degisti { get; set; }

        [Description("int")]
        public int dep_checksum { get; set; }

        [Description("int")]
        public int dep_create_user { get; set; }

        /// <summary>
        /// An unassigned date stays DateTime.MinValue, the year 1, which is below the lowest value
        /// a SQL Server datetime column accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime dep_create_date { get; set; }

        [Description("int")]
        public int dep_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime dep_lastup_date { get; set; }

        /// <summary>
        /// The number after the dash is not enforced by the setter, so a six-character string is
        /// stored here unchanged despite the "nvarchar-4" text.
        /// </summary>
        [Description("nvarchar-4")]
        public string dep_special1 { get; set; }

        [Description("nvarchar-4")]
        public string dep_special2 { get; set; }

        [Description("nvarchar-4")]
        public string dep_special3 { get; set; }

        [Description("int")]
        public int dep_firmano { get; set; }

        [Description("int")]
        public int dep_subeno { get; set; }

        [Description("int")]
        public int dep_no { get; set; }

        [Description("nvarchar-50")]
        public string dep_adi { get; set; }

        [Description("nvarchar-25")]
        public string dep_grup_kodu { get; set; }

        /// <summary>
        /// Each "tinyint" maps to byte, whose 0–255 range matches the SQL tinyint range exactly, so
        /// no value is lost either way.
        /// </summary>
        [Description("tinyint")]
        public byte dep_tipi { get; set; }

        [Description("tinyint")]
        public byte dep_DepoSevkOtoFiyat { get; set; }

        [Description("tinyint")]
        public byte dep_hareket_tipi { get; set; }

        [Description("nvarchar-10")]
        public string dep_muh_kodu { get; set; }

        [Description("nvarchar-25")]
        public string dep_sor_mer_kodu { get; set; }

        [Description("nvarchar-25")]
        public string dep_proje_kodu { get; set; }

        /// <summary>
        /// Unlike dep_DepoSevkOtoFiyat, which is tinyint/byte, this property is int, so the two
        /// cannot be copied into each other without a conversion.
        /// </summary>
        [Description("int")]
        public int dep_DepoSevkUygFiyat { get; set; }

        [Description("datetime")]
        public DateTime dep_KilitTarihi { get; set; }

        [Description("nvarchar-50")]
        public string dep_cadde { get; set; }

        [Description("nvarchar-50")]
        public string dep_sokak { get; set; }

        [Description("nvarchar-8")]
        public string dep_posta_Kodu { get; set; }

        [Description("nvarchar-15")]
        public string dep_Ilce { get; set; }

        [Description("nvarchar-15")]
        public string dep_Il { get; set; }

        [Description("nvarchar-15")]
        public string dep_Ulke { get; set; }

        [Description("nvarchar-10")]
        public string dep_Adres_kodu { get; set; }

        /// <summary>
        /// Each "float" description sits on a decimal property. Converting a double outside
        /// decimal's range (about ±7.9e28), or a NaN or infinity, raises OverflowException on an
        /// explicit conversion.
        /// </summary>
        [Description("float")]
        public decimal dep_gps_enlem { get; set; }

        [Description("float")]
        public decimal dep_gps_boylam { get; set; }

        [Description("float")]
        public decimal dep_alani { get; set; }

        [Description("float")]
        public decimal dep_rafhacmi { get; set; }

        [Description("nvarchar-50")]
        public string dep_yetkili_email { get; set; }

        [Description("float")]
        public decimal dep_satis_alani { get; set; }

        [Description("float")]
        public decimal dep_sergi_alani { get; set; }

        [Description("float")]
        public decimal dep_otopark_alani { get; set; }

        [Description("int")]
        public int dep_otopark_kapasite { get; set; }

        [Description("int")]
        public int dep_kasa_sayisi { get; set; }

        [Description("float")]
        public decimal dep_kamyon_kasa_hacmi { get; set; }

        [Description("float")]
        public decimal dep_kamyon_istiab_haddi { get; set; }

        [Description("nvarchar-50")]
        public string dep_dizin_adi { get; set; }

        [Description("nvarchar-5")]
        public string dep_tel_ulke_kodu { get; set; }

        [Description("nvarchar-5")]
        public string dep_tel_bolge_kodu { get; set; }

        [Description("nvarchar-10")]
        public string dep_tel_no1 { get; set; }

        [Description("nvarchar-10")]
        public string dep_tel_no2 { get; set; }

        [Description("nvarchar-10")]
        public string dep_tel_faxno { get; set; }

        [Description("nvarchar-10")]
        public string dep_tel_modem { get; set; }

        /// <summary>
        /// The flag defaults to false, so rows built in code count as not set until it is assigned.
        /// </summary>
        [Description("bit")]
        public bool dep_envanter_harici_fl { get; set; }

        [Description("tinyint")]
        public byte dep_detay_takibi { get; set; }

        [Description("nvarchar-50")]
        public string dep_barkod_yazici_yolu { get; set; }

        [Description("nvarchar-25")]
        public string dep_fason_sor_mer_kodu { get; set; }

        [Description("tinyint")]
        public byte dep_EksiyeDusurenStkHar { get; set; }

        /// <summary>
        /// The last column is another tinyint, stored in a byte like the other tinyint columns.
        /// </summary>
        [Description("tinyint")]
        public byte dep_BagliOrtakliklaraSatisUygFiyat { get; set; }
    }
}
