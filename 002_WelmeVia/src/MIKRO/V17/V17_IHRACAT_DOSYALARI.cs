/*
 * Holds one record of 52 properties as a mutable object. Each property is a get and set pair over
 * its own private field and carries a Description attribute with the SQL column type as text. The
 * first 25 repeat the common block of the other classes, and the rest are mostly short codes,
 * byte-typed tinyint columns and a few DateTime values. No accessor validates, converts or links
 * values, so data goes in and comes out unchanged and calls need no particular order.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17 
{
    /// <summary>
    /// Derives from MIKROBASE and adds only ihr_ members, numbered 0 to 51 in the region labels.
    /// </summary>
    public class V17_IHRACAT_DOSYALARI: MIKROBASE
    {
		 /// <summary>
		 /// Assigns nothing, so the three UlkeTipi and ulkekodu pairs start with byte 0 and null
		 /// strings, and every DateTime starts at DateTime.MinValue.
		 /// </summary>
		 public V17_IHRACAT_DOSYALARI() { }

		#region 0 - ihr_Guid
        private Guid _ihr_Guid;
        [Description("uniqueidentifier*")]
        public Guid ihr_Guid
        {
            get { return _ihr_Guid; }
            set { _ihr_Guid = value; }
        }
        #endregion

        #region 1 - ihr_DBCno
        private int _ihr_DBCno;
        [Description("int")]
        public int  ihr_DBCno
        {
            get { return _ihr_DBCno; }
            set { _ihr_DBCno = value; }
        }
        #endregion

        #region 2 - ihr_SpecRecNo
        /// <summary>
        /// Spelled ihr_SpecRecNo, which differs in case from the SpecRECno spelling in the hmsnf_
        /// and hmtip_ classes. Because C# names are case-sensitive, code naming it must match this
        /// form.
        /// </summary>
        private int _ihr_SpecRecNo;
        [Description("int")]
        public int  ihr_SpecRecNo
        {
            get { return _ihr_SpecRecNo; }
            set { _ihr_SpecRecNo = value; }
        }
        #endregion

        #region 3 - ihr_iptal
        /// <summary>
        /// ihr_iptal, ihr_hidden, ihr_kilitli and ihr_degisti are independent bools, so setting one
        /// does not change the others.
        /// </summary>
        private bool _ihr_iptal;
        [Description("bit")]
        public bool ihr_iptal
        {
            get { return _ihr_iptal; }
            set { _ihr_iptal = value; }
        }
        #endregion

        #region 4 - ihr_fileid
        private int _ihr_fileid;
        [Description("int")]
        public int  ihr_fileid
        {
            get { return _ihr_fileid; }
            set { _ihr_fileid = value; }
        }
        #endregion

        #region 5 - ihr_hidden
        private bool _ihr_hidden;
        [Description("bit")]
        public bool ihr_hidden
        {
            get { return _ihr_hidden; }
            set { _ihr_hidden = value; }
        }
        #endregion

        #region 6 - ihr_kilitli
        private bool _ihr_kilitli;
        [Description("bit")]
        public bool ihr_kilitli
        {
            get { return _ihr_kilitli; }
            set { _ihr_kilitli = value; }
        }
        #endregion

        #region 7 - ihr_degisti
        private bool _ihr_degisti;
        [Description("bit")]
        public bool ihr_degisti
        {
            get { return _ihr_degisti; }
            set { _ihr_degisti = value; }
        }
        #endregion

        #region 8 - ihr_checksum
        /// <summary>
        /// The checksum and ihr_Hash ints are never computed here; each holds what a caller last
        /// set.
        /// </summary>
        private int _ihr_checksum;
        [Description("int")]
        public int  ihr_checksum
        {
            get { return _ihr_checksum; }
            set { _ihr_checksum = value; }
        }
        #endregion

        #region 9 - ihr_create_user
        private int _ihr_create_user;
        [Description("int")]
        public int  ihr_create_user
        {
            get { return _ihr_create_user; }
            set { _ihr_create_user = value; }
        }
        #endregion

        #region 10 - ihr_create_date
        private DateTime _ihr_create_date;
        [Description("datetime")]
        public DateTime ihr_create_date
        {
            get { return _ihr_create_date; }
            set { _ihr_create_date = value; }
        }
        #endregion

        #region 11 - ihr_lastup_user
        private int _ihr_lastup_user;
        [Description("int")]
        public int  ihr_lastup_user
        {
            get { return _ihr_lastup_user; }
            set { _ihr_lastup_user = value; }
        }
        #endregion

        #region 12 - ihr_lastup_date
        /// <summary>
        /// The class does not stamp this on any change, so an untouched value stays at
        /// DateTime.MinValue, which the SQL datetime type cannot represent.
        /// </summary>
        private DateTime _ihr_lastup_date;
        [Description("datetime")]
        public DateTime ihr_lastup_date
        {
            get { return _ihr_lastup_date; }
            set { _ihr_lastup_date = value; }
        }
        #endregion

        #region 13 - ihr_special1
        /// <summary>
        /// The special1 to special3 strings each carry a 127-character tag and are separate
        /// properties.
        /// </summary>
        private string _ihr_special1;
        [Description("nvarchar-127")]
        public string ihr_special1
        {
            get { return _ihr_special1; }
            set { _ihr_special1 = value; }
        }
        #endregion

        #region 14 - ihr_special2
        private string _ihr_special2;
        [Description("nvarchar-127")]
        public string ihr_special2
        {
            get { return _ihr_special2; }
            set { _ihr_special2 = value; }
        }
        #endregion

        #region 15 - ihr_special3
        private string _ihr_special3;
        [Description("nvarchar-127")]
        public string ihr_special3
        {
            get { return _ihr_special3; }
            set { _ihr_special3 = value; }
        }
        #endregion

        #region 16 - ihr_MainProgramNo
        private int _ihr_MainProgramNo;
        [Description("int")]
        public int  ihr_MainProgramNo
        {
            get { return _ihr_MainProgramNo; }
            set { _ihr_MainProgramNo = value; }
        }
        #endregion

        #region 17 - ihr_VersionNo
        private string _ihr_VersionNo;
        [Description("nvarchar-10")]
        public string ihr_VersionNo
        {
            get { return _ihr_VersionNo; }
            set { _ihr_VersionNo = value; }
        }
        #endregion

        #region 18 - ihr_MenuNo
        private string _ihr_MenuNo;
        [Description("nvarchar-10")]
        public string ihr_MenuNo
        {
            get { return _ihr_MenuNo; }
            set { _ihr_MenuNo = value; }
        }
        #endregion

        #region 19 - ihr_MikroSpecial1
        /// <summary>
        /// MikroSpecial1 to 3 take 40 characters each per their tags, and like every string here
        /// they start as null.
        /// </summary>
        private string _ihr_MikroSpecial1;
        [Description("nvarchar-40")]
        public string ihr_MikroSpecial1
        {
            get { return _ihr_MikroSpecial1; }
            set { _ihr_MikroSpecial1 = value; }
        }
        #endregion

        #region 20 - ihr_MikroSpecial2
        private string _ihr_MikroSpecial2;
        [Description("nvarchar-40")]
        public string ihr_MikroSpecial2
        {
            get { return _ihr_MikroSpecial2; }
            set { _ihr_MikroSpecial2 = value; }
        }
        #endregion

        #region 21 - ihr_MikroSpecial3
        private string _ihr_MikroSpecial3;
        [Description("nvarchar-40")]
        public string ihr_MikroSpecial3
        {
            get { return _ihr_MikroSpecial3; }
            set { _ihr_MikroSpecial3 = value; }
        }
        #endregion

        #region 22 - ihr_ExternalProgramType
        private byte _ihr_ExternalProgramType;
        [Description("tinyint")]
        public byte  ihr_ExternalProgramType
        {
            get { return _ihr_ExternalProgramType; }
            set { _ihr_ExternalProgramType = value; }
        }
        #endregion

        #region 23 - ihr_ExternalProgramId
        private string _ihr_ExternalProgramId;
        [Description("nvarchar-127")]
        public string ihr_ExternalProgramId
        {
            get { return _ihr_ExternalProgramId; }
            set { _ihr_ExternalProgramId = value; }
        }
        #endregion

        #region 24 - ihr_Hash
        private int _ihr_Hash;
        [Description("int")]
        public int  ihr_Hash
        {
            get { return _ihr_Hash; }
            set { _ihr_Hash = value; }
        }
        #endregion

        #region 25 - ihr_firmano
        /// <summary>
        /// ihr_firmano and ihr_subeno accept any int, including 0 and negatives, with no
        /// cross-check between them.
        /// </summary>
        private int _ihr_firmano;
        [Description("int")]
        public int  ihr_firmano
        {
            get { return _ihr_firmano; }
            set { _ihr_firmano = value; }
        }
        #endregion

        #region 26 - ihr_subeno
        private int _ihr_subeno;
        [Description("int")]
        public int  ihr_subeno
        {
            get { return _ihr_subeno; }
            set { _ihr_subeno = value; }
        }
        #endregion

        #region 27 - ihr_kodu
        /// <summary>
        /// ihr_kodu is limited to 25 characters only by its tag, so the setter stores a longer or
        /// null value unchanged.
        /// </summary>
        private string _ihr_kodu;
        [Description("nvarchar-25")]
        public string ihr_kodu
        {
            get { return _ihr_kodu; }
            set { _ihr_kodu = value; }
        }
        #endregion

        #region 28 - ihr_ismi
        /// <summary>
        /// ihr_ismi has a 40-character tag here, narrower than the 90-character ismi columns of the
        /// hmsnf_ and hmtip_ classes.
        /// </summary>
        private string _ihr_ismi;
        [Description("nvarchar-40")]
        public string ihr_ismi
        {
            get { return _ihr_ismi; }
            set { _ihr_ismi = value; }
        }
        #endregion

        #region 29 - ihr_Satici
        private string _ihr_Satici;
        [Description("nvarchar-25")]
        public string ihr_Satici
        {
            get { return _ihr_Satici; }
            set { _ihr_Satici = value; }
        }
        #endregion

        #region 30 - ihr_UlkeTipi
        /// <summary>
        /// Each UlkeTipi byte sits beside a separate nvarchar-4 code. The class does not check that
        /// the pair agree, so setting one leaves the other as it was.
        /// </summary>
        private byte _ihr_UlkeTipi;
        [Description("tinyint")]
        public byte  ihr_UlkeTipi
        {
            get { return _ihr_UlkeTipi; }
            set { _ihr_UlkeTipi = value; }
        }
        #endregion

        #region 31 - ihr_UlkeKodu
        /// <summary>
        /// nvarchar-4 allows four characters, but a five-character string still passes through the
        /// setter and is held as is.
        /// </summary>
        private string _ihr_UlkeKodu;
        [Description("nvarchar-4")]
        public string ihr_UlkeKodu
        {
            get { return _ihr_UlkeKodu; }
            set { _ihr_UlkeKodu = value; }
        }
        #endregion

        #region 32 - ihr_GumrukKodu
        /// <summary>
        /// Shares the four-character tag of ihr_UlkeKodu but is an unrelated property.
        /// </summary>
        private string _ihr_GumrukKodu;
        [Description("nvarchar-4")]
        public string ihr_GumrukKodu
        {
            get { return _ihr_GumrukKodu; }
            set { _ihr_GumrukKodu = value; }
        }
        #endregion

        #region 33 - ihr_TeslimSekli
        /// <summary>
        /// ihr_TeslimSekli, ihr_OdemeSekli, ihr_carigrupno and ihr_DovizCinsi are all
        /// tinyint-as-byte, so each holds 0 to 255 and starts at 0.
        /// </summary>
        private byte _ihr_TeslimSekli;
        [Description("tinyint")]
        public byte  ihr_TeslimSekli
        {
            get { return _ihr_TeslimSekli; }
            set { _ihr_TeslimSekli = value; }
        }
        #endregion

        #region 34 - ihr_OdemeSekli
        private byte _ihr_OdemeSekli;
        [Description("tinyint")]
        public byte  ihr_OdemeSekli
        {
            get { return _ihr_OdemeSekli; }
            set { _ihr_OdemeSekli = value; }
        }
        #endregion

        #region 35 - ihr_carigrupno
        private byte _ihr_carigrupno;
        [Description("tinyint")]
        public byte  ihr_carigrupno
        {
            get { return _ihr_carigrupno; }
            set { _ihr_carigrupno = value; }
        }
        #endregion

        #region 36 - ihr_DovizCinsi
        /// <summary>
        /// ihr_DovizCinsi is a byte on its own, and the class has no decimal property, so no value
        /// here is computed from it.
        /// </summary>
        private byte _ihr_DovizCinsi;
        [Description("tinyint")]
        public byte  ihr_DovizCinsi
        {
            get { return _ihr_DovizCinsi; }
            set { _ihr_DovizCinsi = value; }
        }
        #endregion

        #region 37 - ihr_AraciBanka
        /// <summary>
        /// ihr_AraciBanka and ihr_Araci_CariKodu are separate 25-character strings, so setting one
        /// leaves the other untouched.
        /// </summary>
        private string _ihr_AraciBanka;
        [Description("nvarchar-25")]
        public string ihr_AraciBanka
        {
            get { return _ihr_AraciBanka; }
            set { _ihr_AraciBanka = value; }
        }
        #endregion

        #region 38 - ihr_GCB_Tarihi
        /// <summary>
        /// ihr_GCB_Tarihi and ihr_GCB_No are stored separately, and nothing requires one to be set
        /// when the other is.
        /// </summary>
        private DateTime _ihr_GCB_Tarihi;
        [Description("datetime")]
        public DateTime ihr_GCB_Tarihi
        {
            get { return _ihr_GCB_Tarihi; }
            set { _ihr_GCB_Tarihi = value; }
        }
        #endregion

        #region 39 - ihr_GCB_No
        /// <summary>
        /// Thirty characters per its tag, the widest limit among the properties after the common
        /// block.
        /// </summary>
        private string _ihr_GCB_No;
        [Description("nvarchar-30")]
        public string ihr_GCB_No
        {
            get { return _ihr_GCB_No; }
            set { _ihr_GCB_No = value; }
        }
        #endregion

        #region 40 - ihr_Tasima
        /// <summary>
        /// A byte, so a cast int value wraps modulo 256 outside a checked context; for example, 260
        /// becomes 4.
        /// </summary>
        private byte _ihr_Tasima;
        [Description("tinyint")]
        public byte  ihr_Tasima
        {
            get { return _ihr_Tasima; }
            set { _ihr_Tasima = value; }
        }
        #endregion

        #region 41 - ihr_VasitaNo
        /// <summary>
        /// ihr_VasitaNo holds up to 20 characters per its tag and is stored as a string even if it
        /// contains only digits, so leading zeros survive.
        /// </summary>
        private string _ihr_VasitaNo;
        [Description("nvarchar-20")]
        public string ihr_VasitaNo
        {
            get { return _ihr_VasitaNo; }
            set { _ihr_VasitaNo = value; }
        }
        #endregion

        #region 42 - ihr_Nakliyeci
        private string _ihr_Nakliyeci;
        [Description("nvarchar-25")]
        public string ihr_Nakliyeci
        {
            get { return _ihr_Nakliyeci; }
            set { _ihr_Nakliyeci = value; }
        }
        #endregion

        #region 43 - ihr_GumrukMusaviri
        private string _ihr_GumrukMusaviri;
        [Description("nvarchar-25")]
        public string ihr_GumrukMusaviri
        {
            get { return _ihr_GumrukMusaviri; }
            set { _ihr_GumrukMusaviri = value; }
        }
        #endregion

        #region 44 - ihr_Intac_Tarihi
        /// <summary>
        /// A DateTime with no ordering enforced against ihr_GCB_Tarihi, so either may be earlier.
        /// </summary>
        private DateTime _ihr_Intac_Tarihi;
        [Description("datetime")]
        public DateTime ihr_Intac_Tarihi
        {
            get { return _ihr_Intac_Tarihi; }
            set { _ihr_Intac_Tarihi = value; }
        }
        #endregion

        #region 45 - ihr_Cikis_UlkeTipi
        private byte _ihr_Cikis_UlkeTipi;
        [Description("tinyint")]
        public byte  ihr_Cikis_UlkeTipi
        {
            get { return _ihr_Cikis_UlkeTipi; }
            set { _ihr_Cikis_UlkeTipi = value; }
        }
        #endregion

        #region 46 - ihr_Cikis_ulkekodu
        /// <summary>
        /// The name ends in lower-case ulkekodu, unlike ihr_UlkeKodu. The two spellings are
        /// distinct members, and the same holds for ihr_Mense_ulkekodu.
        /// </summary>
        private string _ihr_Cikis_ulkekodu;
        [Description("nvarchar-4")]
        public string ihr_Cikis_ulkekodu
        {
            get { return _ihr_Cikis_ulkekodu; }
            set { _ihr_Cikis_ulkekodu = value; }
        }
        #endregion

        #region 47 - ihr_Mense_UlkeTipi
        /// <summary>
        /// ihr_Mense_UlkeTipi and ihr_Mense_ulkekodu form the third byte-plus-string pair, again
        /// with no check that they match.
        /// </summary>
        private byte _ihr_Mense_UlkeTipi;
        [Description("tinyint")]
        public byte  ihr_Mense_UlkeTipi
        {
            get { return _ihr_Mense_UlkeTipi; }
            set { _ihr_Mense_UlkeTipi = value; }
        }
        #endregion

        #region 48 - ihr_Mense_ulkekodu
        private string _ihr_Mense_ulkekodu;
        [Description("nvarchar-4")]
        public string ihr_Mense_ulkekodu
        {
            get { return _ihr_Mense_ulkekodu; }
            set { _ihr_Mense_ulkekodu = value; }
        }
        #endregion

        #region 49 - ihr_Araci_CariKodu
        /// <summary>
        /// Like ihr_Satici, ihr_Nakliyeci and ihr_GumrukMusaviri, this is a 25-character code kept
        /// as text with no link to another object.
        /// </summary>
        private string _ihr_Araci_CariKodu;
        [Description("nvarchar-25")]
        public string ihr_Araci_CariKodu
        {
            get { return _ihr_Araci_CariKodu; }
            set { _ihr_Araci_CariKodu = value; }
        }
        #endregion

        #region 50 - ihr_Akreditif
        /// <summary>
        /// ihr_Akreditif is a 25-character text column rather than a number or flag, and a null
        /// value is kept as given.
        /// </summary>
        private string _ihr_Akreditif;
        [Description("nvarchar-25")]
        public string ihr_Akreditif
        {
            get { return _ihr_Akreditif; }
            set { _ihr_Akreditif = value; }
        }
        #endregion

        #region 51 - ihr_GCB_ETGB
        /// <summary>
        /// The last property, at position 51; a byte whose default of 0 is indistinguishable from
        /// an assigned 0.
        /// </summary>
        private byte _ihr_GCB_ETGB;
        [Description("tinyint")]
        public byte  ihr_GCB_ETGB
        {
            get { return _ihr_GCB_ETGB; }
            set { _ihr_GCB_ETGB = value; }
        }
        #endregion

    }
}
