/*
 * Declares five data classes, each derived from MIKROBASE, whose public auto-properties mirror the
 * columns of one table apiece and hold no logic of their own. Every property carries a
 * System.ComponentModel.Description string naming an SQL Server column type, with the nvarchar
 * length after a dash, and an asterisk only on each class's first property. The first seventeen
 * properties of all five classes share one shape under a per-class prefix, and the rest differ per
 * class. Each constructor only chains to the base, so a new instance holds type defaults until
 * other code fills it.
 */
using System;

using System.Data.SqlClient;
using TeldaRia;
using WelmeVia.MIKRO;

using System.Transactions;
using System.Data.OleDb;


namespace WelmeVia.DORLARIA.V14
{
#region [ MUHASEBE FİŞLERİ ]
    #region CLASS
        
        //NAME_SPACE = "WelmeVia.DORLARIA.V14"
        //CLASS_NAME = "V14_MUHASEBE_FISLERI"

        public  class V14_MUHASEBE_FISLERI:MIKROBASE
        {
            /// <summary>
            /// Chains to MIKROBASE's parameterless constructor and sets nothing more, so a fresh
            /// instance has every Int32 at 0, every bool false, every string null and every
            /// DateTime at DateTime.MinValue.
            /// </summary>
            public V14_MUHASEBE_FISLERI():base()
            {

            }

            /// <summary>
            /// The only tag in this class that ends in an asterisk; in all five classes that mark
            /// sits on the first property, the one ending in RECno, and on no other.
            /// </summary>
            [System.ComponentModel.Description("int*")]
            public Int32 fis_RECno { set; get; }
            /// <summary>
            /// This property and the next form a pair of plain int columns; the same pair, under
            /// the matching prefix, opens the shared block in every class of this file.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 fis_RECid_DBCno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_RECid_RECno { set; get; }
            /// <summary>
            /// Tagged int like its neighbours, but unlike the first property it carries no
            /// asterisk, so nothing in the tag sets it apart from an ordinary column.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 fis_SpecRECno { set; get; }
            /// <summary>
            /// bit maps to a non-nullable bool here, so a stored 0 or 1 reads back as false or true
            /// and a database NULL has no value of its own in this property.
            /// </summary>
            [System.ComponentModel.Description("bit")]
            public bool fis_iptal { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_fileid { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool fis_hidden { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool fis_kilitli { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool fis_degisti { set; get; }
            /// <summary>
            /// Nothing in this class computes or checks this value; it is kept exactly as assigned,
            /// and the tag only declares an int column.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 fis_checksum { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_create_user { set; get; }
            /// <summary>
            /// Left unset, this holds DateTime.MinValue, year 1, which lies before the 1753-01-01
            /// start of the SQL Server datetime range named in the tag, so it needs a real date
            /// before it reaches such a column.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime fis_create_date { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_lastup_user { set; get; }
            /// <summary>
            /// Same rule as the creation date above: the default DateTime.MinValue falls outside
            /// the datetime range the tag names.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public  DateTime fis_lastup_date { set; get; }
            /// <summary>
            /// The nvarchar-4 tag declares a four-character limit, but the property accepts any
            /// length; a five-character string is stored here unchanged, and nothing in this class
            /// trims it.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-4")]
            public string fis_special1 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string fis_special2 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string fis_special3 { set; get; }
            /// <summary>
            /// The first of three int columns that follow the shared block; from here on the
            /// properties belong to this class alone.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 fis_firmano { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_subeno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_maliyil { set; get; }
            /// <summary>
            /// A plain DateTime with no nullable form, so an absent date can only show up as
            /// DateTime.MinValue.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime fis_tarih { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_sira_no { set; get; }
            /// <summary>
            /// tinyint covers 0 to 255, exactly the range of Byte, so any value this property can
            /// hold fits the declared column without overflow.
            /// </summary>
            [System.ComponentModel.Description("tinyint")]
            public Byte fis_tur { set; get; }
            /// <summary>
            /// Declared nvarchar-25, the same width as muh_hesap_kod in V14_MUHASEBE_HESAP_PLANI,
            /// so a value taken from that property fits this one.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string fis_hesap_kod { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_satir_no { set; get; }
            /// <summary>
            /// The tag allows up to 127 characters; the property itself enforces no length.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-127")]
            public string fis_aciklama1 { set; get; }
            /// <summary>
            /// The tag names the SQL float type while the property is decimal; the two are declared
            /// separately, so changing one leaves the other as it is, and both need to be edited
            /// together.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag0 { set; get; }
            /// <summary>
            /// Second of seven decimal properties numbered 0 through 6, all tagged float in the
            /// same way.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag1 { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag2 { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag3 { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag4 { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag5 { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal fis_meblag6 { set; get; }
            /// <summary>
            /// Another nvarchar-25 code field; as with every string here, its default is null
            /// rather than an empty string.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string fis_sorumluluk_kodu { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte fis_ticari_tip { set; get; }
            /// <summary>
            /// This int and the next repeat, under another prefix, the shape of the DBCno and RECno
            /// pair near the top of the class.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 fis_ticari_DBCno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_ticari_RECno { set; get; }
            /// <summary>
            /// Another non-nullable bit column, false until set.
            /// </summary>
            [System.ComponentModel.Description("bit")]
            public bool fis_kurfarkifl { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte fis_ticari_evraktip { set; get; }
            /// <summary>
            /// nvarchar-6, the same width as mfd_evrak_seri and sck_ilk_evrak_seri elsewhere in
            /// this file.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-6")]
            public string fis_tic_evrak_seri { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_tic_evrak_sira { set; get; }
            [System.ComponentModel.Description("nvarchar-20")]
            public string fis_tic_belgeno { set; get; }
            /// <summary>
            /// Subject to the same DateTime.MinValue default as the other datetime properties.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime fis_tic_belgetarihi { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_yevmiye_no { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_katagori { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 fis_evrak_DBCno { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte fis_fmahsup_tipi { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string fis_fozelmahkod { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string fis_grupkodu { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte fis_aktif_pasif { set; get; }
            /// <summary>
            /// Last property of the class; the 25-character limit matches sck_projekodu in
            /// V14_ODEME_EMIRLERI.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string fis_proje_kodu { set; get; }
        }
        #endregion

	#endregion



    #region [ MUHASEBE FİŞLERİ ]
    #region CLASS
        
        //CLASS_NAME = "V14_MUHASEBE_FIS_DETAYLARI"
        public  class V14_MUHASEBE_FIS_DETAYLARI:MIKROBASE
        {
            /// <summary>
            /// Same as the other constructors: a chain to the base constructor and no state of its
            /// own, so all properties start at their type defaults.
            /// </summary>
            public V14_MUHASEBE_FIS_DETAYLARI():base()
            {

            }

            /// <summary>
            /// Carries the class's only asterisk tag, following the pattern used by the first
            /// property of every class in this file.
            /// </summary>
            [System.ComponentModel.Description("int*")]
            public Int32 mfd_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_RECid_DBCno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_RECid_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_SpecRECno { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mfd_iptal { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_fileid { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mfd_hidden { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mfd_kilitli { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mfd_degisti { set; get; }
            /// <summary>
            /// Stored as given; no code in this class derives or validates it.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 mfd_checksum { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_create_user { set; get; }
            /// <summary>
            /// Defaults to DateTime.MinValue, outside the SQL datetime range named in its tag,
            /// until assigned.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime mfd_create_date { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_lastup_user { set; get; }
            [System.ComponentModel.Description("datetime")]
            public  DateTime mfd_lastup_date { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mfd_special1 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mfd_special2 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mfd_special3 { set; get; }
            /// <summary>
            /// tinyint mapped to Byte, so values stay within 0 to 255 by construction.
            /// </summary>
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_ticari_tip { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_evraktip { set; get; }
            [System.ComponentModel.Description("nvarchar-6")]
            public string mfd_evrak_seri { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mfd_evrak_sira { set; get; }
            /// <summary>
            /// The tag sets a limit of 120 characters, the widest string in this class alongside
            /// mfd_malhizmetcinsi.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-120")]
            public string mfd_cariunvan { set; get; }
            /// <summary>
            /// nvarchar-20 paired with the nvarchar-15 property that follows; the same 20 and 15
            /// widths recur in the two similarly named properties further down.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-20")]
            public string mfd_carivergidaireadi { set; get; }
            [System.ComponentModel.Description("nvarchar-15")]
            public string mfd_carivergidaireno { set; get; }
            /// <summary>
            /// decimal property with a float tag, like every amount in this file.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal mfd_bsbakonututar { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_bsbatabii { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mfd_cariulkekodno { set; get; }
            /// <summary>
            /// Another datetime that defaults to DateTime.MinValue when left unset.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime mfd_belgetarihi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_tutarnereden { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_caritipi { set; get; }
            /// <summary>
            /// nvarchar-25; this and the next property share the 25-character width used for code
            /// values across the file.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string mfd_carikodu { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string mfd_carimuhkodu { set; get; }
            [System.ComponentModel.Description("nvarchar-20")]
            public string mfd_belgeno { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_kdvid { set; get; }
            /// <summary>
            /// decimal amount; default 0 until assigned.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal mfd_kdvtutar { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string mfd_malhizmetkodu { set; get; }
            [System.ComponentModel.Description("nvarchar-120")]
            public string mfd_malhizmetcinsi { set; get; }
            /// <summary>
            /// Decimal quantity tagged float; unlike the int properties it can hold fractional
            /// values.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal mfd_malhizmetmiktari { set; get; }
            /// <summary>
            /// Declared width is 10 characters.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-10")]
            public string mfd_malhizmetbirim { set; get; }
            /// <summary>
            /// Declared width is 30 characters, longer than the other code-like strings in this
            /// class.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-30")]
            public string mfd_ggb_gcb_no { set; get; }
            [System.ComponentModel.Description("nvarchar-20")]
            public string mfd_aracivergidaireadi { set; get; }
            [System.ComponentModel.Description("nvarchar-15")]
            public string mfd_aracivergidaireno { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mfd_eximulkekodu { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal mfd_bsbakonuufrstutar { set; get; }
            /// <summary>
            /// Allows 127 characters, the same width as fis_aciklama1 in V14_MUHASEBE_FISLERI.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-127")]
            public string mfd_aciklama { set; get; }
            /// <summary>
            /// decimal, tagged float, with a default of 0.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal mfd_caritutar { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_kisaevraktipi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_satistipi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_alistipi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_tahtedtipi { set; get; }
            /// <summary>
            /// nvarchar-50; not enforced by the property.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-50")]
            public string mfd_digerevrakadi { set; get; }
            /// <summary>
            /// Last property of the class, tagged tinyint like the several Byte properties just
            /// above it.
            /// </summary>
            [System.ComponentModel.Description("tinyint")]
            public Byte mfd_evraktur { set; get; }
        }
        #endregion


        
	#endregion




    #region [ MUHASEBE FİŞLERİ ]
    #region CLASS
        
        //CLASS_NAME = "V14_MUHASEBE_HESAP_PLANI"
        public  class V14_MUHASEBE_HESAP_PLANI:MIKROBASE
        {
            /// <summary>
            /// Chains to the base constructor only; no property gets a value here.
            /// </summary>
            public V14_MUHASEBE_HESAP_PLANI():base()
            {

            }

            /// <summary>
            /// The asterisk-tagged first property, following the same pattern as the other four
            /// classes.
            /// </summary>
            [System.ComponentModel.Description("int*")]
            public Int32 muh_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 muh_RECid_DBCno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 muh_RECid_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 muh_SpecRECno { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_iptal { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 muh_fileid { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_hidden { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_kilitli { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_degisti { set; get; }
            /// <summary>
            /// Kept exactly as assigned; nothing here computes it.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 muh_checksum { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 muh_create_user { set; get; }
            /// <summary>
            /// Defaults to DateTime.MinValue, which falls before the SQL datetime range named in
            /// its tag.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime muh_create_date { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 muh_lastup_user { set; get; }
            [System.ComponentModel.Description("datetime")]
            public  DateTime muh_lastup_date { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string muh_special1 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string muh_special2 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string muh_special3 { set; get; }
            /// <summary>
            /// nvarchar-25, matching fis_hesap_kod so values move between the two classes without
            /// exceeding either limit.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string muh_hesap_kod { set; get; }
            /// <summary>
            /// This and the next property are both limited to 90 characters by their tags.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-90")]
            public string muh_hesap_isim1 { set; get; }
            [System.ComponentModel.Description("nvarchar-90")]
            public string muh_hesap_isim2 { set; get; }
            /// <summary>
            /// Byte-backed tinyint; the range 0 to 255 is fixed by the type.
            /// </summary>
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_hesap_tip { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_doviz_cinsi { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_kurfarki_fl { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_sorum_merk { set; get; }
            /// <summary>
            /// A non-nullable DateTime, so an unset date here reads as DateTime.MinValue.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime muh_kilittarihi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_hes_dav_bicimi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_kdv_tipi { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_calisma_sekli { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_maliyet_dagitim_sekli { set; get; }
            /// <summary>
            /// nvarchar-4, the same width as fis_grupkodu.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-4")]
            public string muh_grupkodu { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_enf_fark_maliyet_fl { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_kdv_dagitim_sekli { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_miktar_oto_fl { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool muh_ticariden_bilgi_girisi_fl { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte muh_proje_detayi { set; get; }
            /// <summary>
            /// Last property of the class; it has the same 25-character width as muh_hesap_kod.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string muh_kesin_mizan_hesap_kodu { set; get; }
        }
        #endregion


        
	#endregion





    #region [ MULTİD KOD TANIMLARI ]
    #region CLASS
        
        //CLASS_NAME = "V14_MULTIKOD_TANIMLARI"
        public  class V14_MULTIKOD_TANIMLARI:MIKROBASE
        {
            /// <summary>
            /// Chains to the base constructor and does nothing more.
            /// </summary>
            public V14_MULTIKOD_TANIMLARI():base()
            {

            }

            /// <summary>
            /// The class's only asterisk tag, on its first property as in the other four classes.
            /// </summary>
            [System.ComponentModel.Description("int*")]
            public Int32 mcod_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mcod_RECid_DBCno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mcod_RECid_RECno { set; get; }
            /// <summary>
            /// Spelled SpecRecNo, unlike the SpecRECno of the other classes; C# names are
            /// case-sensitive, so any lookup by name has to use this exact spelling.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 mcod_SpecRecNo { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mcod_Iptal { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mcod_fileid { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mcod_hidden { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mcod_kilitli { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool mcod_degisti { set; get; }
            /// <summary>
            /// Spelled CheckSum, unlike checksum in the other classes; the tag is the same plain
            /// int.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 mcod_CheckSum { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mcod_create_user { set; get; }
            [System.ComponentModel.Description("datetime")]
            public DateTime mcod_create_date { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 mcod_lastup_user { set; get; }
            [System.ComponentModel.Description("datetime")]
            public  DateTime mcod_lastup_date { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mcod_special1 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mcod_special2 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string mcod_special3 { set; get; }
            /// <summary>
            /// This and the next two properties share the 25-character width of the code fields
            /// elsewhere in the file.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-25")]
            public string mcod_carikod { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string mcod_stokkod { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string mcod_caristok_kod { set; get; }
            /// <summary>
            /// Allows 50 characters, twice the width of the code properties above it.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-50")]
            public string mcod_caristok_ismi { set; get; }
            /// <summary>
            /// Last property: a tinyint held in a Byte, 0 until set.
            /// </summary>
            [System.ComponentModel.Description("tinyint")]
            public Byte mcod_tipi { set; get; }
        }
        #endregion


        
	#endregion



    #region [ MULTİD ÖDEME EMİRLERİ ]
    #region CLASS
        
        //CLASS_NAME = "V14_ODEME_EMIRLERI"
        public  class V14_ODEME_EMIRLERI:MIKROBASE
        {
            /// <summary>
            /// Chains to the base constructor only, so the many properties below start at their
            /// defaults.
            /// </summary>
            public V14_ODEME_EMIRLERI():base()
            {

            }

            /// <summary>
            /// The asterisk-tagged first property, in line with the other classes.
            /// </summary>
            [System.ComponentModel.Description("int*")]
            public Int32 sck_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_RECid_DBCno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_RECid_RECno { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_SpecRECno { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool sck_iptal { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_fileid { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool sck_hidden { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool sck_kilitli { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool sck_degisti { set; get; }
            /// <summary>
            /// Stored as given, with no computation here.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 sck_checksum { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_create_user { set; get; }
            /// <summary>
            /// Defaults to DateTime.MinValue until assigned, outside the SQL datetime range.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime sck_create_date { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_lastup_user { set; get; }
            [System.ComponentModel.Description("datetime")]
            public  DateTime sck_lastup_date { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string sck_special1 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string sck_special2 { set; get; }
            [System.ComponentModel.Description("nvarchar-4")]
            public string sck_special3 { set; get; }
            /// <summary>
            /// Begins the columns specific to this class, after the seventeen-property shared
            /// block.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 sck_firmano { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_subeno { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_tip { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_refno { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_bankano { set; get; }
            /// <summary>
            /// Limited to 30 characters by its tag.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-30")]
            public string sck_borclu { set; get; }
            [System.ComponentModel.Description("nvarchar-40")]
            public string sck_vdaire_no { set; get; }
            /// <summary>
            /// A plain DateTime; an unset value reads as DateTime.MinValue rather than null.
            /// </summary>
            [System.ComponentModel.Description("datetime")]
            public DateTime sck_vade { set; get; }
            /// <summary>
            /// decimal amount tagged float; this property and sck_odenen below are both decimal and
            /// both default to 0.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal sck_tutar { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_doviz { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal sck_odenen { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_degerleme_islendi { set; get; }
            [System.ComponentModel.Description("nvarchar-50")]
            public string sck_banka_adres1 { set; get; }
            [System.ComponentModel.Description("nvarchar-50")]
            public string sck_sube_adres2 { set; get; }
            [System.ComponentModel.Description("nvarchar-15")]
            public string sck_borclu_tel { set; get; }
            [System.ComponentModel.Description("nvarchar-30")]
            public string sck_hesapno_sehir { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_no { set; get; }
            [System.ComponentModel.Description("datetime")]
            public DateTime sck_duzen_tarih { set; get; }
            /// <summary>
            /// This tinyint, the nvarchar-25 code and the tinyint after it form a group that is
            /// repeated immediately below under a second prefix.
            /// </summary>
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_sahip_cari_cins { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_sahip_cari_kodu { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_sahip_cari_grupno { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_nerede_cari_cins { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_nerede_cari_kodu { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_nerede_cari_grupno { set; get; }
            [System.ComponentModel.Description("datetime")]
            public DateTime sck_ilk_hareket_tarihi { set; get; }
            [System.ComponentModel.Description("nvarchar-6")]
            public string sck_ilk_evrak_seri { set; get; }
            /// <summary>
            /// This int and the next one follow the ilk_evrak_seri string, giving the group three
            /// properties.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 sck_ilk_evrak_sira_no { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_ilk_evrak_satir_no { set; get; }
            [System.ComponentModel.Description("datetime")]
            public DateTime sck_son_hareket_tarihi { set; get; }
            /// <summary>
            /// Decimal value tagged float, like the other amounts in this class.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal sck_doviz_kur { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_sonpoz { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_imza { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_srmmrk { set; get; }
            [System.ComponentModel.Description("nvarchar-14")]
            public string sck_kesideyeri { set; get; }
            /// <summary>
            /// Starts with a capital S, unlike the sck_ prefix of its neighbours; any code that
            /// matches names exactly needs this spelling, and the same holds for the next two
            /// properties.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-4")]
            public string Sck_TCMB_Banka_kodu { set; get; }
            [System.ComponentModel.Description("nvarchar-8")]
            public string Sck_TCMB_Sube_kodu { set; get; }
            [System.ComponentModel.Description("nvarchar-3")]
            public string Sck_TCMB_il_kodu { set; get; }
            /// <summary>
            /// Has no underscore after the prefix, so it does not follow the sck_ pattern either;
            /// it is a non-nullable bit.
            /// </summary>
            [System.ComponentModel.Description("bit")]
            public bool SckTasra_fl { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_projekodu { set; get; }
            /// <summary>
            /// Each of the two decimal amounts is followed by a tinyint property of the same
            /// number, giving two parallel pairs.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal sck_masraf1 { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_masraf1_isleme { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal sck_masraf2 { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_masraf2_isleme { set; get; }
            /// <summary>
            /// First of three decimal amounts whose matching bool flags follow in the same order.
            /// </summary>
            [System.ComponentModel.Description("float")]
            public decimal sck_odul_katkisi_tutari { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal sck_servis_komisyon_tutari { set; get; }
            [System.ComponentModel.Description("float")]
            public decimal sck_erken_odeme_faiz_tutari { set; get; }
            /// <summary>
            /// Defaults to false; its three flags follow the same order as the three amounts just
            /// above them.
            /// </summary>
            [System.ComponentModel.Description("bit")]
            public bool sck_odul_katkisi_tutari_islendi_fl { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool sck_servis_komisyon_tutari_islendi_fl { set; get; }
            [System.ComponentModel.Description("bit")]
            public bool sck_erken_odeme_faiz_tutari_islendi_fl { set; get; }
            [System.ComponentModel.Description("tinyint")]
            public Byte sck_kredi_karti_tipi { set; get; }
            /// <summary>
            /// This Int32 and the next are plain int columns with no range limit in this class
            /// beyond Int32 itself.
            /// </summary>
            [System.ComponentModel.Description("int")]
            public Int32 sck_taksit_sayisi { set; get; }
            [System.ComponentModel.Description("int")]
            public Int32 sck_kacinci_taksit { set; get; }
            [System.ComponentModel.Description("nvarchar-25")]
            public string sck_uye_isyeri_no { set; get; }
            /// <summary>
            /// The tag limits this to 16 characters; the property accepts longer strings without
            /// complaint.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-16")]
            public string sck_kredi_karti_no { set; get; }
            /// <summary>
            /// Last property in the file, with a declared width of 10 characters.
            /// </summary>
            [System.ComponentModel.Description("nvarchar-10")]
            public string sck_provizyon_kodu { set; get; }
        }
        #endregion


        
	#endregion


}
