/*
 * Holds one record of 81 columns as get/set properties, each carrying a Description string with
 * its SQL Server type and, for nvarchar, its maximum length. It opens with the same 25-property
 * block as the sibling classes, under the dep_ prefix, then adds its own int, tinyint, nvarchar,
 * datetime, bit and float-tagged decimal columns. Nothing here validates the properties or relates
 * one to another; the type strings are metadata only, reachable through reflection.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    public class V17_DEPOLAR : MIKROBASE
    { 
        /// <summary>
        /// Leaves every property at its CLR default; dep_KilitTarihi and the two audit dates are
        /// non-nullable DateTime, so they start at DateTime.MinValue, which is below the lowest
        /// value SQL Server's datetime type accepts, and they need real values before being written
        /// to such a column.
        /// </summary>
        public V17_DEPOLAR() { }

        /// <summary>
        /// Only this property's tag carries the trailing asterisk; every other tag in the class is
        /// a bare type name or a type and length.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid dep_Guid { set; get; }

        [Description("int")]
        public int dep_DBCno { set; get; }

        [Description("int")]
        public int dep_SpecRECno { set; get; }

        /// <summary>
        /// bit maps to a non-nullable bool, so a NULL in the column has no representation here, and
        /// a fresh instance reports false.
        /// </summary>
        [Description("bit")]
        public bool dep_iptal { set; get; }

        [Description("int")]
        public int dep_fileid { set; get; }

        [Description("bit")]
        public bool dep_hidden { set; get; }

        [Description("bit")]
        public bool dep_kilitli { set; get; }

        [Description("bit")]
        public bool dep_degisti { set; get; }

        [Description("int")]
        public int dep_checksum { set; get; }

        [Description("int")]
        public int dep_create_user { set; get; }

        [Description("datetime")]
        public DateTime dep_create_date { set; get; }

        [Description("int")]
        public int dep_lastup_user { set; get; }

        [Description("datetime")]
        public DateTime dep_lastup_date { set; get; }

        [Description("nvarchar-127")]
        public string dep_special1 { set; get; }

        [Description("nvarchar-127")]
        public string dep_special2 { set; get; }

        [Description("nvarchar-127")]
        public string dep_special3 { set; get; }

        [Description("int")]
        public int dep_MainProgramNo { set; get; }

        [Description("nvarchar-10")]
        public string dep_VersionNo { set; get; }

        [Description("nvarchar-10")]
        public string dep_MenuNo { set; get; }

        [Description("nvarchar-40")]
        public string dep_MikroSpecial1 { set; get; }

        [Description("nvarchar-40")]
        public string dep_MikroSpecial2 { set; get; }

        [Description("nvarchar-40")]
        public string dep_MikroSpecial3 { set; get; }

        /// <summary>
        /// tinyint maps to byte, whose 0 to 255 range matches the column exactly, so no value read
        /// from it can overflow the property.
        /// </summary>
        [Description("tinyint")]
        public byte dep_ExternalProgramType { set; get; }

        [Description("nvarchar-127")]
        public string dep_ExternalProgramId { set; get; }

        [Description("int")]
        public int dep_Hash { set; get; }

        /// <summary>
        /// From here on the columns belong to this class alone; dep_firmano, dep_subeno and dep_no
        /// are plain int with nothing here linking them.
        /// </summary>
        [Description("int")]
        public int dep_firmano { set; get; }

        [Description("int")]
        public int dep_subeno { set; get; }

        [Description("int")]
        public int dep_no { set; get; }

        [Description("nvarchar-50")]
        public string dep_adi { set; get; }

        [Description("nvarchar-25")]
        public string dep_grup_kodu { set; get; }

        /// <summary>
        /// These tinyint columns hold raw byte codes; no enum constrains them, so any value from 0
        /// to 255 is accepted.
        /// </summary>
        [Description("tinyint")]
        public byte dep_tipi { set; get; }

        [Description("tinyint")]
        public byte dep_DepoSevkOtoFiyat { set; get; }

        [Description("tinyint")]
        public byte dep_hareket_tipi { set; get; }

        [Description("nvarchar-10")]
        public string dep_muh_kodu { set; get; }

        [Description("nvarchar-25")]
        public string dep_sor_mer_kodu { set; get; }

        [Description("nvarchar-25")]
        public string dep_proje_kodu { set; get; }

        /// <summary>
        /// Unlike dep_DepoSevkOtoFiyat above, which is a byte, this column is a full int.
        /// </summary>
        [Description("int")]
        public int dep_DepoSevkUygFiyat { set; get; }

        [Description("datetime")]
        public DateTime dep_KilitTarihi { set; get; }

        [Description("nvarchar-50")]
        public string dep_cadde { set; get; }

        [Description("nvarchar-50")]
        public string dep_mahalle { set; get; }

        [Description("nvarchar-50")]
        public string dep_sokak { set; get; }

        [Description("nvarchar-25")]
        public string dep_Semt { set; get; }

        [Description("nvarchar-10")]
        public string dep_Apt_No { set; get; }

        [Description("nvarchar-10")]
        public string dep_Daire_No { set; get; }

        /// <summary>
        /// Lengths vary per column: this one allows 8 characters while its neighbours allow 10, 25
        /// or 50, and the setter does not truncate, so longer text passes through unchanged until
        /// it reaches the database.
        /// </summary>
        [Description("nvarchar-8")]
        public string dep_posta_Kodu { set; get; }

        [Description("nvarchar-50")]
        public string dep_Ilce { set; get; }

        [Description("nvarchar-50")]
        public string dep_Il { set; get; }

        [Description("nvarchar-50")]
        public string dep_Ulke { set; get; }

        [Description("nvarchar-10")]
        public string dep_Adres_kodu { set; get; }

        /// <summary>
        /// Tagged float but typed decimal, like every float column in this namespace, so a double
        /// from the column must be converted, and one beyond decimal's range of about 7.9e28 cannot
        /// be.
        /// </summary>
        [Description("float")]
        public decimal dep_gps_enlem { set; get; }

        [Description("float")]
        public decimal dep_gps_boylam { set; get; }

        [Description("float")]
        public decimal dep_alani { set; get; }

        [Description("float")]
        public decimal dep_rafhacmi { set; get; }

        [Description("nvarchar-50")]
        public string dep_yetkili_email { set; get; }

        [Description("float")]
        public decimal dep_satis_alani { set; get; }

        [Description("float")]
        public decimal dep_sergi_alani { set; get; }

        [Description("float")]
        public decimal dep_otopark_alani { set; get; }

        [Description("int")]
        public int dep_otopark_kapasite { set; get; }

        [Description("int")]
        public int dep_kasa_sayisi { set; get; }

        [Description("float")]
        public decimal dep_kamyon_kasa_hacmi { set; get; }

        [Description("float")]
        public decimal dep_kamyon_istiab_haddi { set; get; }

        [Description("nvarchar-50")]
        public string dep_dizin_adi { set; get; }

        [Description("nvarchar-5")]
        public string dep_tel_ulke_kodu { set; get; }

        [Description("nvarchar-5")]
        public string dep_tel_bolge_kodu { set; get; }

        [Description("nvarchar-10")]
        public string dep_tel_no1 { set; get; }

        [Description("nvarchar-10")]
        public string dep_tel_no2 { set; get; }

        [Description("nvarchar-10")]
        public string dep_tel_faxno { set; get; }

        [Description("nvarchar-10")]
        public string dep_tel_modem { set; get; }

        /// <summary>
        /// Properties ending in _fl are bit columns and therefore plain bool, false on a new
        /// instance.
        /// </summary>
        [Description("bit")]
        public bool dep_envanter_harici_fl { set; get; }

        [Description("tinyint")]
        public byte dep_detay_takibi { set; get; }

        [Description("nvarchar-50")]
        public string dep_barkod_yazici_yolu { set; get; }

        [Description("nvarchar-25")]
        public string dep_fason_sor_mer_kodu { set; get; }

        [Description("tinyint")]
        public byte dep_EksiyeDusurenStkHar { set; get; }

        [Description("tinyint")]
        public byte dep_BagliOrtakliklaraSatisUygFiyat { set; get; }

        [Description("nvarchar-25")]
        public string dep_bolge_kodu { set; get; }

        [Description("tinyint")]
        public byte dep_NakliyefisiSatisFiyatTipi { set; get; }

        [Description("bit")]
        public bool dep_gidiste_eirsaliye_fl { set; get; }

        [Description("bit")]
        public bool dep_geliste_eirsaliye_fl { set; get; }

        [Description("bit")]
        public bool dep_fytdegfis_kullanilmaz_fl { set; get; }

        [Description("tinyint")]
        public byte dep_seribag_detay_takibi { set; get; }

        /// <summary>
        /// Last of the 81 properties; the class has no methods, so nothing in it ties these flags
        /// to the tinyint settings above.
        /// </summary>
        [Description("bit")]
        public bool dep_dikeycozum_raftakibi_zorunlu_fl { set; get; }
    }
}
