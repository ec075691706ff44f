/*
 * Defines a plain column holder derived from MIKROBASE. It carries the shared sixteen-column
 * header under the dep_ prefix, then a long run of number, string, byte and bool columns, each
 * annotated with its SQL type. There are no methods and no validation: the attribute text states
 * type and length, and outside code must honour them. Several SQL types map to a CLR type of a
 * different width, notably float to decimal, which matters whenever values are converted.
 */
namespace WelmeVia.MIKRO.V16
{
    public class V16_DEPOLAR : MIKROBASE
    {
        /// <summary>
        /// With an empty constructor, dep_KilitTarihi and the header dates start at
        /// DateTime.MinValue, strings start null, and numbers and flags start at zero or false.
        /// </summary>
        public V16_DEPOLAR()
        {
        }

        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid dep_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool dep_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool dep_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool dep_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool dep_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime dep_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime dep_lastup_date { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string dep_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string dep_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string dep_special3 { get; set; }
        /// <summary>
        /// dep_firmano, dep_subeno and dep_no are separate ints. The class does not combine them
        /// into a key or check that they are unique.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dep_firmano { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_subeno { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_no { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_adi { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_grup_kodu { get; set; }
        /// <summary>
        /// Each tinyint column is held as byte, whose range 0–255 matches SQL tinyint exactly, so
        /// no value in either type falls outside the other.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte dep_tipi { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_DepoSevkOtoFiyat { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_hareket_tipi { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_muh_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_sor_mer_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_proje_kodu { get; set; }
        /// <summary>
        /// dep_DepoSevkUygFiyat is an int, while the similarly named dep_DepoSevkOtoFiyat above is
        /// a tinyint byte. Code that treats the two alike must allow for the wider range here.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dep_DepoSevkUygFiyat { get; set; }
        /// <summary>
        /// dep_KilitTarihi is a non-nullable DateTime, so "no date" cannot be stored as null. It
        /// defaults to DateTime.MinValue, which a SQL Server datetime column rejects.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime dep_KilitTarihi { get; set; }
        /// <summary>
        /// The address columns are all strings with lengths only in the attributes: 50 for most of
        /// them, 25 for dep_Semt, 10 for the numbers and code, and 8 for dep_posta_Kodu.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_cadde { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_mahalle { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_sokak { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_Semt { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_Apt_No { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_Daire_No { get; set; }
        [System.ComponentModel.Description("nvarchar-8")]
        public string dep_posta_Kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_Ilce { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_Il { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_Ulke { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_Adres_kodu { get; set; }
        /// <summary>
        /// The coordinate and area columns are SQL float held as decimal. A coordinate read from
        /// the database is therefore rounded to decimal precision and can differ from the stored
        /// double in its last digits.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dep_gps_enlem { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_gps_boylam { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_alani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_rafhacmi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_yetkili_email { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_satis_alani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_sergi_alani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_otopark_alani { get; set; }
        /// <summary>
        /// dep_otopark_kapasite and dep_kasa_sayisi are plain ints. Nothing stops zero or negative
        /// values from being set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dep_otopark_kapasite { get; set; }
        [System.ComponentModel.Description("int")]
        public int dep_kasa_sayisi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_kamyon_kasa_hacmi { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal dep_kamyon_istiab_haddi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_dizin_adi { get; set; }
        /// <summary>
        /// The telephone parts are strings of 5 or 10 characters, so leading zeros stay as entered
        /// and no numeric check takes place.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string dep_tel_ulke_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public string dep_tel_bolge_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_no1 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_no2 { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_faxno { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_modem { get; set; }
        /// <summary>
        /// dep_envanter_harici_fl is a bool, while dep_detay_takibi is a tinyint byte. The byte can
        /// hold values other than 0 and 1, which the class does not limit.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool dep_envanter_harici_fl { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_detay_takibi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_barkod_yazici_yolu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_fason_sor_mer_kodu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_EksiyeDusurenStkHar { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_BagliOrtakliklaraSatisUygFiyat { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_bolge_kodu { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_NakliyefisiSatisFiyatTipi { get; set; }
        /// <summary>
        /// These three flags default to false in a new instance.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool dep_gidiste_eirsaliye_fl { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool dep_geliste_eirsaliye_fl { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool dep_fytdegfis_kullanilmaz_fl { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte dep_seribag_detay_takibi { get; set; }
        /// <summary>
        /// Last property of the class. dep_seribag_detay_takibi above is again a byte, not a bool.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool dep_dikeycozum_raftakibi_zorunlu_fl { get; set; }
    }
}
