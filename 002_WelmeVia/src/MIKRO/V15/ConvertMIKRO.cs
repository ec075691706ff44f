/*
 * Defines plain data classes that each mirror the columns of one database table as public
 * auto-properties, with no logic of their own. Every class derives from MIKROBASE and has an empty
 * constructor. Each opens with the same seventeen header properties in the same order, running
 * from the record number through three four-character special fields, before its table-specific
 * columns. Each property carries a System.ComponentModel.Description attribute whose text names
 * the SQL column type and, for nvarchar, its length after a hyphen. Code reading these attributes
 * by reflection therefore gets the column shape, while the CLR type holds the value. Nothing here
 * checks a value against its description.
 */
using WelmeVia.MIKRO.V15;
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// After the seventeen shared header columns, this record class adds eight pdp_ columns of its
    /// own: six nvarchar codes and names, and two float columns held as decimal.
    /// </summary>
    public class V15_DEPARTMANLAR : WelmeVia.MIKRO.MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new instance holds type defaults: 0 for int and decimal, false for
        /// bool, null for string and DateTime.MinValue for DateTime. Callers must assign every
        /// property they need before the object is used.
        /// </summary>
        public V15_DEPARTMANLAR()
        { }



        /// <summary>
        /// The trailing asterisk in "int*" sets this column apart from the plain "int" columns. In
        /// every class here it appears only on the first, RECno, property, so code scanning the
        /// descriptions can pick out that one column by the marker.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int pdp_RECno
        {
            get;
            set;
        }



        /// <summary>
        /// This property and the next form a pair of int columns. Their suffixes, DBCno and RECno,
        /// are the same in every class, and with the RECno property before them they start the
        /// shared header block.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pdp_RECid_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int pdp_RECid_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int pdp_SpecRECno
        {
            get;
            set;
        }



        /// <summary>
        /// A "bit" column is held as a non-nullable bool, so a database NULL cannot be represented
        /// here, and an unset property reads false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool pdp_iptal
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int pdp_fileid
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool pdp_hidden
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool pdp_kilitli
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool pdp_degisti
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int pdp_checksum
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int pdp_create_user
        {
            get;
            set;
        }



        /// <summary>
        /// A non-nullable DateTime, so an unset value stays DateTime.MinValue rather than null.
        /// That value lies before the earliest date a SQL Server datetime column accepts, so a real
        /// date has to be assigned before the value can be stored in such a column.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime pdp_create_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int pdp_lastup_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime pdp_lastup_date
        {
            get;
            set;
        }



        /// <summary>
        /// The number after the hyphen is the column length, so this reads as nvarchar(4). The
        /// setter does not check it: a string of any length, or null, can be assigned, and only the
        /// description records the limit.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special3
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string pdp_adi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string pdp_muhkodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_sormer
        {
            get;
            set;
        }



        /// <summary>
        /// The description says float while the property is decimal, so the attribute, not the CLR
        /// type, carries the SQL type. A float column holds doubles, which can exceed decimal's
        /// range of about 7.9 × 10^28 or be NaN or infinity, while decimal keeps up to 28–29
        /// significant digits. Any conversion between the two has to cope with those cases.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pdp_KTprimyuzde
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal pdp_TTprimyuzde
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_projekodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_calismakodu
        {
            get;
            set;
        }


    }



    /// <summary>
    /// After the shared header, this record class adds fifty-one dep_ columns, the most of any
    /// class in this file. They cover int, tinyint held as byte, nvarchar strings of lengths 5 to
    /// 50, float held as decimal, one datetime and one bit.
    /// </summary>
    public class V15_DEPOLAR : WelmeVia.MIKRO.MIKROBASE
    {
        /// <summary>
        /// Empty like the other constructors, so every dep_ property keeps its type default until
        /// it is assigned.
        /// </summary>
        public V15_DEPOLAR()
        { }



        /// <summary>
        /// The header block starts here with the "int*" record number. Its seventeen properties
        /// match the pdp_ class in order and type, so the header properties line up position by
        /// position across classes.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int dep_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_RECid_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_RECid_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_SpecRECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool dep_iptal
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_fileid
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool dep_hidden
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool dep_kilitli
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool dep_degisti
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_checksum
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_create_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime dep_create_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_lastup_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime dep_lastup_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string dep_special1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string dep_special2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string dep_special3
        {
            get;
            set;
        }



        /// <summary>
        /// Three plain int columns. Because int is non-nullable, an unset value reads 0 and cannot
        /// be told apart from a stored 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dep_firmano
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_subeno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_no
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_adi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_grup_kodu
        {
            get;
            set;
        }



        /// <summary>
        /// "tinyint" maps to byte, so values are limited to 0–255. Assigning a larger int needs an
        /// explicit cast, which wraps in an unchecked context and throws OverflowException in a
        /// checked one; for example, (byte)300 gives 44 when unchecked.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte dep_tipi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte dep_DepoSevkOtoFiyat
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte dep_hareket_tipi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_muh_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_sor_mer_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_proje_kodu
        {
            get;
            set;
        }



        /// <summary>
        /// Unlike dep_DepoSevkOtoFiyat above, which is a tinyint held as byte, this similarly named
        /// column is a full int.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dep_DepoSevkUygFiyat
        {
            get;
            set;
        }



        /// <summary>
        /// The only datetime column among the dep_ columns after the header. Like the header dates,
        /// it defaults to DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime dep_KilitTarihi
        {
            get;
            set;
        }



        /// <summary>
        /// The address and contact strings from here on each carry a fixed length in their
        /// descriptions: 50 here, 8 for dep_posta_Kodu and 5 for each of the two dep_tel_ code
        /// columns. As elsewhere, only the description records these limits.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_cadde
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_mahalle
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_sokak
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_Semt
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_Apt_No
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_Daire_No
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-8")]
        public string dep_posta_Kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-15")]
        public string dep_Ilce
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-15")]
        public string dep_Il
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-15")]
        public string dep_Ulke
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_Adres_kodu
        {
            get;
            set;
        }



        /// <summary>
        /// This float column and the one after it are held as decimal, like every other float
        /// column in this file.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dep_gps_enlem
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_gps_boylam
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_alani
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_rafhacmi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_yetkili_email
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_satis_alani
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_sergi_alani
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_otopark_alani
        {
            get;
            set;
        }



        /// <summary>
        /// Two int columns placed among float ones. Unlike the decimals around them, they have no
        /// fractional part.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dep_otopark_kapasite
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int dep_kasa_sayisi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_kamyon_kasa_hacmi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal dep_kamyon_istiab_haddi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_dizin_adi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-5")]
        public string dep_tel_ulke_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-5")]
        public string dep_tel_bolge_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_no1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_no2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_faxno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-10")]
        public string dep_tel_modem
        {
            get;
            set;
        }



        /// <summary>
        /// The only bit column after the header in this class. Like the header flags, it reads
        /// false when unset.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool dep_envanter_harici_fl
        {
            get;
            set;
        }



        /// <summary>
        /// This tinyint and the later ones in this class hold byte values 0–255, like dep_tipi.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte dep_detay_takibi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string dep_barkod_yazici_yolu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_fason_sor_mer_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte dep_EksiyeDusurenStkHar
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte dep_BagliOrtakliklaraSatisUygFiyat
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string dep_bolge_kodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte dep_NakliyefisiSatisFiyatTipi
        {
            get;
            set;
        }


    }



    /// <summary>
    /// After the shared header, this record class adds ssip_ columns: four datetime columns,
    /// several nvarchar codes, float quantities and amounts held as decimal, int columns, one bit
    /// and one tinyint.
    /// </summary>
    public class V15_DEPOLAR_ARASI_SIPARISLER : WelmeVia.MIKRO.MIKROBASE
    {
        public V15_DEPOLAR_ARASI_SIPARISLER()
        { }



        [System.ComponentModel.Description("int*")]
        public int ssip_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_RECid_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_RECid_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_SpecRECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool ssip_iptal
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_fileid
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool ssip_hidden
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool ssip_kilitli
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool ssip_degisti
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_checksum
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_create_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime ssip_create_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_lastup_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime ssip_lastup_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string ssip_special1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string ssip_special2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string ssip_special3
        {
            get;
            set;
        }



        /// <summary>
        /// ssip_firmano and ssip_subeno have the same name stems and int type as dep_firmano and
        /// dep_subeno, the first columns after the header in the dep_ class.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ssip_firmano
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_subeno
        {
            get;
            set;
        }



        /// <summary>
        /// One of four datetime columns in this class beyond the header dates. All are
        /// non-nullable, so an absent date reads DateTime.MinValue, not null.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ssip_tarih
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime ssip_teslim_tarih
        {
            get;
            set;
        }



        /// <summary>
        /// The evrakno name is split across this six-character string and the int in
        /// ssip_evrakno_sira. The two parts therefore have different types and different defaults:
        /// null and 0.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string ssip_evrakno_seri
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_evrakno_sira
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_satirno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-20")]
        public string ssip_belgeno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime ssip_belge_tarih
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_stok_kod
        {
            get;
            set;
        }



        /// <summary>
        /// The four float columns from ssip_miktar to ssip_teslim_miktar are held as decimals. The
        /// class does not relate them to each other; for example, ssip_tutar is not computed from
        /// ssip_miktar and ssip_b_fiyat and must be set on its own.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ssip_miktar
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal ssip_b_fiyat
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal ssip_tutar
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal ssip_teslim_miktar
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string ssip_aciklama
        {
            get;
            set;
        }



        /// <summary>
        /// Two int columns that share the depo stem with the dep_ class. Nothing here ties their
        /// values to any V15_DEPOLAR instance.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ssip_girdepo
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_cikdepo
        {
            get;
            set;
        }



        /// <summary>
        /// A bit column held as bool, so it reads false until set.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ssip_kapat_fl
        {
            get;
            set;
        }



        /// <summary>
        /// A tinyint column held as byte, so its range is 0–255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ssip_birim_pntr
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_fiyat_liste_no
        {
            get;
            set;
        }



        /// <summary>
        /// Another pair of int columns with DBCno and RECno suffixes, shaped like the header's
        /// RECid pair.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ssip_stalRecId_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int ssip_stalRecId_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_paket_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_kapatmanedenkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_projekodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string ssip_sormerkezi
        {
            get;
            set;
        }



        /// <summary>
        /// The last of the four own datetime columns. It defaults to DateTime.MinValue like the
        /// others.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ssip_gecerlilik_tarihi
        {
            get;
            set;
        }



        /// <summary>
        /// Two float columns close the class, held as decimal and defaulting to 0.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ssip_rezervasyon_miktari
        {
            get;
            set;
        }



        [System.ComponentModel.Description("float")]
        public decimal ssip_rezerveden_teslim_edilen
        {
            get;
            set;
        }


    }



    /// <summary>
    /// After the shared header, this record class adds egk_ columns: int and tinyint fields, a
    /// six-character string, ten numbered nvarchar-127 text columns, a float held as decimal,
    /// further strings, one datetime, two ints and a closing bit flag.
    /// </summary>
    public class V15_EVRAK_ACIKLAMALARI : WelmeVia.MIKRO.MIKROBASE
    {
        public V15_EVRAK_ACIKLAMALARI()
        { }



        [System.ComponentModel.Description("int*")]
        public int egk_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_RECid_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_RECid_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_SpecRECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool egk_iptal
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_fileid
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool egk_hidden
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool egk_kilitli
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool egk_degisti
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_checksum
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_create_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime egk_create_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_lastup_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime egk_lastup_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string egk_special1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string egk_special2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string egk_special3
        {
            get;
            set;
        }



        /// <summary>
        /// A plain int column that defaults to 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int egk_dosyano
        {
            get;
            set;
        }



        /// <summary>
        /// Two tinyint columns held as byte, with range 0–255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte egk_hareket_tip
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte egk_evr_tip
        {
            get;
            set;
        }



        /// <summary>
        /// egk_evr_seri and egk_evr_sira use the same shape as ssip_evrakno_seri and
        /// ssip_evrakno_sira: a nvarchar-6 string followed by an int.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string egk_evr_seri
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_evr_sira
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string egk_evr_ustkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_evr_doksayisi
        {
            get;
            set;
        }



        /// <summary>
        /// Ten numbered columns, egk_evracik1 through egk_evracik10, each nvarchar-127 and the
        /// longest strings in this file. Because they are separate properties, code that loops over
        /// them by number has to build each name; for example, "egk_evracik" + 3 gives the third.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik3
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik4
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik5
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik6
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik7
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik8
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik9
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-127")]
        public string egk_evracik10
        {
            get;
            set;
        }



        /// <summary>
        /// A float column held as decimal, the only one in this class.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal egk_sipgenkarorani
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string egk_kargokodu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-15")]
        public string egk_kargono
        {
            get;
            set;
        }



        /// <summary>
        /// The only own datetime column in this class. It reads DateTime.MinValue when unset.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime egk_tesaltarihi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string egk_tesalkisi
        {
            get;
            set;
        }



        /// <summary>
        /// Two int columns that default to 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int egk_prevwiewsayisi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int egk_emailsayisi
        {
            get;
            set;
        }



        /// <summary>
        /// The final bit flag, which reads false until set.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool egk_Evrakopno_verildi_fl
        {
            get;
            set;
        }


    }



    /// <summary>
    /// After the shared header, this record class adds hiz_ columns. Most are nvarchar-40 code
    /// strings; the rest are a leading tinyint, nvarchar names of lengths 25 to 50, float amounts
    /// held as decimal, several tinyint fields, five numbered int columns and three closing
    /// strings.
    /// </summary>
    public class V15_HIZMET_HESAPLARI : WelmeVia.MIKRO.MIKROBASE
    {
        public V15_HIZMET_HESAPLARI()
        { }



        [System.ComponentModel.Description("int*")]
        public int hiz_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_RECid_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_RECid_RECno
        {
            get;
            set;
        }



        /// <summary>
        /// This property is spelled SpecRecno, with lowercase letters after the R, whereas the
        /// other classes use SpecRECno. Any case-sensitive match by property name needs this
        /// spelling.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int hiz_SpecRecno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hiz_iptal
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_fileid
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hiz_hidden
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hiz_kilitli
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hiz_degisti
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_checksum
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_create_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime hiz_create_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_lastup_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime hiz_lastup_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hiz_special1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hiz_special2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hiz_special3
        {
            get;
            set;
        }



        /// <summary>
        /// A tinyint column held as byte, with range 0–255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte hiz_tip
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string hiz_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_isim
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-50")]
        public string hiz_yabanci_isim
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string hiz_tipkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string hiz_sinifkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-25")]
        public string hiz_grupkod
        {
            get;
            set;
        }



        /// <summary>
        /// The first of five consecutive nvarchar-40 code columns. Like every other nvarchar-40
        /// column in this class, the length is recorded only in the description.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_sat_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_sat_iade_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_mal_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_sat_mal_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_mal_yan_muh_kod
        {
            get;
            set;
        }



        /// <summary>
        /// A float price column held as decimal, which defaults to 0.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal hiz_fiyat
        {
            get;
            set;
        }



        /// <summary>
        /// A tinyint held as byte, with range 0–255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte hiz_doviz_cinsi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hiz_isk_grup
        {
            get;
            set;
        }



        /// <summary>
        /// Another tinyint held as byte, so it takes only whole values from 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte hiz_KDV
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_muh_sat_isk_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_muh_aIiskmuhkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_ilavemasmuhkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_operasyon_suresi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte hiz_oivuygulama
        {
            get;
            set;
        }



        /// <summary>
        /// A float amount held as decimal, placed between two tinyint columns.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal hiz_oivtutar
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte hiz_oivturu
        {
            get;
            set;
        }



        /// <summary>
        /// These eight columns repeat the eight earlier nvarchar-40 code names in the same order,
        /// with ufrs_fark added to each. They are independent properties, so setting one column of
        /// a pair does not set its partner.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_sat_ufrs_fark_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_sat_iade_ufrs_fark_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_mal_ufrs_fark_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_sat_mal_ufrs_fark_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_mal_yan_ufrs_fark_muh_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_muh_sat_ufrs_fark_isk_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_muh_aIiskufrs_fark_muhkod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-40")]
        public string hiz_ilavemasufrs_fark_muhkod
        {
            get;
            set;
        }



        /// <summary>
        /// An nvarchar-10 string, shorter than the code columns around it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public string hiz_birim_ad
        {
            get;
            set;
        }



        [System.ComponentModel.Description("tinyint")]
        public byte hiz_bsbayadahil
        {
            get;
            set;
        }



        /// <summary>
        /// Five numbered int columns, hiz_vergifonid_1 through hiz_vergifonid_5. Each is a separate
        /// property defaulting to 0, so code working through them by number has to build each name.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int hiz_vergifonid_1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_vergifonid_2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_vergifonid_3
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_vergifonid_4
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hiz_vergifonid_5
        {
            get;
            set;
        }



        /// <summary>
        /// Three closing string columns, with lengths 15, 15 and 20 taken from their descriptions.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-15")]
        public string hiz_efat_sinif_listesi
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-15")]
        public string hiz_efat_sinif_versiyonu
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-20")]
        public string hiz_efat_sinif_kodu
        {
            get;
            set;
        }


    }



    /// <summary>
    /// The smallest record class in this file: the seventeen header columns plus two hmgrp_
    /// strings, nineteen properties in all.
    /// </summary>
    public class V15_HIZMET_MASRAF_GRUPLARI : WelmeVia.MIKRO.MIKROBASE
    {
        public V15_HIZMET_MASRAF_GRUPLARI()
        { }



        [System.ComponentModel.Description("int*")]
        public int hmgrp_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_RECid_DBCno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_RECid_RECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_SpecRECno
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hmgrp_iptal
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_fileid
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hmgrp_hidden
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hmgrp_kilitli
        {
            get;
            set;
        }



        [System.ComponentModel.Description("bit")]
        public bool hmgrp_degisti
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_checksum
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_create_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime hmgrp_create_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("int")]
        public int hmgrp_lastup_user
        {
            get;
            set;
        }



        [System.ComponentModel.Description("datetime")]
        public DateTime hmgrp_lastup_date
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hmgrp_special1
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hmgrp_special2
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-4")]
        public string hmgrp_special3
        {
            get;
            set;
        }



        /// <summary>
        /// A code of length 25 followed by a name of length 90. Both are recorded only in the
        /// descriptions and are not checked on assignment.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string hmgrp_kod
        {
            get;
            set;
        }



        [System.ComponentModel.Description("nvarchar-90")]
        public string hmgrp_ismi
        {
            get;
            set;
        }


    }
}
