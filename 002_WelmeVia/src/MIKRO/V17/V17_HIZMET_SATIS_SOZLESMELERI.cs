/*
 * Holds one record of 59 properties as a mutable object, each a get and set pair over a private
 * field with a Description attribute naming its SQL column type. Positions 0 to 24 repeat the
 * common block found at the head of the other classes. Positions 25 to 58 add int, DateTime,
 * string, decimal, byte, Guid and bool columns, with several decimal properties tagged float and
 * tinyint columns mapped to byte. Nothing validates, converts or links the values, so each getter
 * returns exactly what its setter last stored, in any call order.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17 
{
    /// <summary>
    /// Derives from MIKROBASE. Every member name starts with HSS_ in upper case, whereas the other
    /// classes here use lower-case prefixes, and C# member names are case-sensitive.
    /// </summary>
    public class V17_HIZMET_SATIS_SOZLESMELERI: MIKROBASE
    {
		 /// <summary>
		 /// Empty, so DateTime fields start at DateTime.MinValue, decimals at 0, strings at null
		 /// and both Guid fields at the Guid default.
		 /// </summary>
		 public V17_HIZMET_SATIS_SOZLESMELERI() { }

		#region 0 - HSS_Guid
        private Guid _HSS_Guid;
        /// <summary>
        /// The star in uniqueidentifier* sets this tag apart from the starless one on
        /// HSS_chasgir_uid, although both properties are plain Guid.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid HSS_Guid
        {
            get { return _HSS_Guid; }
            set { _HSS_Guid = value; }
        }
        #endregion

        #region 1 - HSS_DBCno
        private int _HSS_DBCno;
        [Description("int")]
        public int  HSS_DBCno
        {
            get { return _HSS_DBCno; }
            set { _HSS_DBCno = value; }
        }
        #endregion

        #region 2 - HSS_Spec_Rec_no
        /// <summary>
        /// Named HSS_Spec_Rec_no with underscores, unlike the SpecRECno spelling at the same
        /// position in the hmsnf_ and hmtip_ classes, so code that refers to it by name must use
        /// this exact form.
        /// </summary>
        private int _HSS_Spec_Rec_no;
        [Description("int")]
        public int  HSS_Spec_Rec_no
        {
            get { return _HSS_Spec_Rec_no; }
            set { _HSS_Spec_Rec_no = value; }
        }
        #endregion

        #region 3 - HSS_iptal
        private bool _HSS_iptal;
        [Description("bit")]
        public bool HSS_iptal
        {
            get { return _HSS_iptal; }
            set { _HSS_iptal = value; }
        }
        #endregion

        #region 4 - HSS_fileid
        private int _HSS_fileid;
        [Description("int")]
        public int  HSS_fileid
        {
            get { return _HSS_fileid; }
            set { _HSS_fileid = value; }
        }
        #endregion

        #region 5 - HSS_hidden
        private bool _HSS_hidden;
        [Description("bit")]
        public bool HSS_hidden
        {
            get { return _HSS_hidden; }
            set { _HSS_hidden = value; }
        }
        #endregion

        #region 6 - HSS_kilitli
        private bool _HSS_kilitli;
        [Description("bit")]
        public bool HSS_kilitli
        {
            get { return _HSS_kilitli; }
            set { _HSS_kilitli = value; }
        }
        #endregion

        #region 7 - HSS_degisti
        private bool _HSS_degisti;
        [Description("bit")]
        public bool HSS_degisti
        {
            get { return _HSS_degisti; }
            set { _HSS_degisti = value; }
        }
        #endregion

        #region 8 - HSS_checksum
        private int _HSS_checksum;
        [Description("int")]
        public int  HSS_checksum
        {
            get { return _HSS_checksum; }
            set { _HSS_checksum = value; }
        }
        #endregion

        #region 9 - HSS_create_user
        private int _HSS_create_user;
        [Description("int")]
        public int  HSS_create_user
        {
            get { return _HSS_create_user; }
            set { _HSS_create_user = value; }
        }
        #endregion

        #region 10 - HSS_create_date
        /// <summary>
        /// The class does not fill this in, so an unset value stays at DateTime.MinValue, before
        /// the start of the SQL datetime range.
        /// </summary>
        private DateTime _HSS_create_date;
        [Description("datetime")]
        public DateTime HSS_create_date
        {
            get { return _HSS_create_date; }
            set { _HSS_create_date = value; }
        }
        #endregion

        #region 11 - HSS_lastup_user
        private int _HSS_lastup_user;
        [Description("int")]
        public int  HSS_lastup_user
        {
            get { return _HSS_lastup_user; }
            set { _HSS_lastup_user = value; }
        }
        #endregion

        #region 12 - HSS_lastup_date
        private DateTime _HSS_lastup_date;
        [Description("datetime")]
        public DateTime HSS_lastup_date
        {
            get { return _HSS_lastup_date; }
            set { _HSS_lastup_date = value; }
        }
        #endregion

        #region 13 - HSS_special1
        private string _HSS_special1;
        [Description("nvarchar-127")]
        public string HSS_special1
        {
            get { return _HSS_special1; }
            set { _HSS_special1 = value; }
        }
        #endregion

        #region 14 - HSS_special2
        /// <summary>
        /// The three special strings and the three MikroSpecial strings are six separate
        /// properties, so code copying them must list each one.
        /// </summary>
        private string _HSS_special2;
        [Description("nvarchar-127")]
        public string HSS_special2
        {
            get { return _HSS_special2; }
            set { _HSS_special2 = value; }
        }
        #endregion

        #region 15 - HSS_special3
        private string _HSS_special3;
        [Description("nvarchar-127")]
        public string HSS_special3
        {
            get { return _HSS_special3; }
            set { _HSS_special3 = value; }
        }
        #endregion

        #region 16 - HSS_MainProgramNo
        private int _HSS_MainProgramNo;
        [Description("int")]
        public int  HSS_MainProgramNo
        {
            get { return _HSS_MainProgramNo; }
            set { _HSS_MainProgramNo = value; }
        }
        #endregion

        #region 17 - HSS_VersionNo
        private string _HSS_VersionNo;
        [Description("nvarchar-10")]
        public string HSS_VersionNo
        {
            get { return _HSS_VersionNo; }
            set { _HSS_VersionNo = value; }
        }
        #endregion

        #region 18 - HSS_MenuNo
        private string _HSS_MenuNo;
        [Description("nvarchar-10")]
        public string HSS_MenuNo
        {
            get { return _HSS_MenuNo; }
            set { _HSS_MenuNo = value; }
        }
        #endregion

        #region 19 - HSS_MikroSpecial1
        private string _HSS_MikroSpecial1;
        [Description("nvarchar-40")]
        public string HSS_MikroSpecial1
        {
            get { return _HSS_MikroSpecial1; }
            set { _HSS_MikroSpecial1 = value; }
        }
        #endregion

        #region 20 - HSS_MikroSpecial2
        private string _HSS_MikroSpecial2;
        [Description("nvarchar-40")]
        public string HSS_MikroSpecial2
        {
            get { return _HSS_MikroSpecial2; }
            set { _HSS_MikroSpecial2 = value; }
        }
        #endregion

        #region 21 - HSS_MikroSpecial3
        private string _HSS_MikroSpecial3;
        [Description("nvarchar-40")]
        public string HSS_MikroSpecial3
        {
            get { return _HSS_MikroSpecial3; }
            set { _HSS_MikroSpecial3 = value; }
        }
        #endregion

        #region 22 - HSS_ExternalProgramType
        private byte _HSS_ExternalProgramType;
        [Description("tinyint")]
        public byte  HSS_ExternalProgramType
        {
            get { return _HSS_ExternalProgramType; }
            set { _HSS_ExternalProgramType = value; }
        }
        #endregion

        #region 23 - HSS_ExternalProgramId
        private string _HSS_ExternalProgramId;
        [Description("nvarchar-127")]
        public string HSS_ExternalProgramId
        {
            get { return _HSS_ExternalProgramId; }
            set { _HSS_ExternalProgramId = value; }
        }
        #endregion

        #region 24 - HSS_Hash
        private int _HSS_Hash;
        [Description("int")]
        public int  HSS_Hash
        {
            get { return _HSS_Hash; }
            set { _HSS_Hash = value; }
        }
        #endregion

        #region 25 - HSS_firmano
        private int _HSS_firmano;
        [Description("int")]
        public int  HSS_firmano
        {
            get { return _HSS_firmano; }
            set { _HSS_firmano = value; }
        }
        #endregion

        #region 26 - HSS_subeno
        /// <summary>
        /// HSS_firmano and HSS_subeno are independent ints with no range check, so 0, negatives and
        /// duplicates are all accepted.
        /// </summary>
        private int _HSS_subeno;
        [Description("int")]
        public int  HSS_subeno
        {
            get { return _HSS_subeno; }
            set { _HSS_subeno = value; }
        }
        #endregion

        #region 27 - HSS_evraktarihi
        private DateTime _HSS_evraktarihi;
        /// <summary>
        /// This is one of several DateTime columns here. No accessor compares HSS_evraktarihi,
        /// HSS_tarihi and HSS_belge_tarih, so any ordering between them must be kept by the caller.
        /// </summary>
        [Description("datetime")]
        public DateTime HSS_evraktarihi
        {
            get { return _HSS_evraktarihi; }
            set { _HSS_evraktarihi = value; }
        }
        #endregion

        #region 28 - HSS_evrakseri
        private string _HSS_evrakseri;
        /// <summary>
        /// The string HSS_evrakseri, up to 20 characters per its tag, and the int HSS_evraksira are
        /// held apart. The class builds no combined key from them, and neither setter rejects a
        /// value already used elsewhere.
        /// </summary>
        [Description("nvarchar-20")]
        public string HSS_evrakseri
        {
            get { return _HSS_evrakseri; }
            set { _HSS_evrakseri = value; }
        }
        #endregion

        #region 29 - HSS_evraksira
        private int _HSS_evraksira;
        [Description("int")]
        public int  HSS_evraksira
        {
            get { return _HSS_evraksira; }
            set { _HSS_evraksira = value; }
        }
        #endregion

        #region 30 - HSS_evraksatir
        private int _HSS_evraksatir;
        /// <summary>
        /// HSS_evraksatir is a third independent int; nothing here ties it to HSS_evraksira.
        /// </summary>
        [Description("int")]
        public int  HSS_evraksatir
        {
            get { return _HSS_evraksatir; }
            set { _HSS_evraksatir = value; }
        }
        #endregion

        #region 31 - HSS_carikodu
        private string _HSS_carikodu;
        /// <summary>
        /// Each nvarchar-25 code such as this one is free text to the class: it holds no reference
        /// to any other object and checks no existence.
        /// </summary>
        [Description("nvarchar-25")]
        public string HSS_carikodu
        {
            get { return _HSS_carikodu; }
            set { _HSS_carikodu = value; }
        }
        #endregion

        #region 32 - HSS_carisrmmrk
        private string _HSS_carisrmmrk;
        [Description("nvarchar-25")]
        public string HSS_carisrmmrk
        {
            get { return _HSS_carisrmmrk; }
            set { _HSS_carisrmmrk = value; }
        }
        #endregion

        #region 33 - HSS_tarihi
        private DateTime _HSS_tarihi;
        [Description("datetime")]
        public DateTime HSS_tarihi
        {
            get { return _HSS_tarihi; }
            set { _HSS_tarihi = value; }
        }
        #endregion

        #region 34 - HSS_hizmetkodu
        private string _HSS_hizmetkodu;
        [Description("nvarchar-25")]
        public string HSS_hizmetkodu
        {
            get { return _HSS_hizmetkodu; }
            set { _HSS_hizmetkodu = value; }
        }
        #endregion

        #region 35 - HSS_aciklama
        private string _HSS_aciklama;
        [Description("nvarchar-40")]
        public string HSS_aciklama
        {
            get { return _HSS_aciklama; }
            set { _HSS_aciklama = value; }
        }
        #endregion

        #region 36 - HSS_fiyati
        private decimal _HSS_fiyati;
        /// <summary>
        /// The tag says float while the property is decimal, so the SQL type in the tag and the CLR
        /// type differ. decimal keeps base-ten values such as 0.1 exactly, whereas SQL float stores
        /// binary approximations.
        /// </summary>
        [Description("float")]
        public decimal HSS_fiyati
        {
            get { return _HSS_fiyati; }
            set { _HSS_fiyati = value; }
        }
        #endregion

        #region 37 - HSS_opno
        private int _HSS_opno;
        /// <summary>
        /// HSS_opno is an int like HSS_evraksira, but nothing in the class relates the two or keeps
        /// either unique.
        /// </summary>
        [Description("int")]
        public int  HSS_opno
        {
            get { return _HSS_opno; }
            set { _HSS_opno = value; }
        }
        #endregion

        #region 38 - HSS_kesfatseri
        private string _HSS_kesfatseri;
        /// <summary>
        /// HSS_kesfatseri and HSS_kesfatsira repeat the string-plus-int shape of HSS_evrakseri and
        /// HSS_evraksira, with the same 20-character tag, and are just as unconnected to them.
        /// </summary>
        [Description("nvarchar-20")]
        public string HSS_kesfatseri
        {
            get { return _HSS_kesfatseri; }
            set { _HSS_kesfatseri = value; }
        }
        #endregion

        #region 39 - HSS_kesfatsira
        private int _HSS_kesfatsira;
        [Description("int")]
        public int  HSS_kesfatsira
        {
            get { return _HSS_kesfatsira; }
            set { _HSS_kesfatsira = value; }
        }
        #endregion

        #region 40 - HSS_srmmrkkodu
        private string _HSS_srmmrkkodu;
        [Description("nvarchar-25")]
        public string HSS_srmmrkkodu
        {
            get { return _HSS_srmmrkkodu; }
            set { _HSS_srmmrkkodu = value; }
        }
        #endregion

        #region 41 - HSS_projekodu
        private string _HSS_projekodu;
        [Description("nvarchar-25")]
        public string HSS_projekodu
        {
            get { return _HSS_projekodu; }
            set { _HSS_projekodu = value; }
        }
        #endregion

        #region 42 - HSS_miktari
        private decimal _HSS_miktari;
        /// <summary>
        /// This is also decimal under a float tag, so a zero, a negative value or a fraction such
        /// as 2.5 is stored as given.
        /// </summary>
        [Description("float")]
        public decimal HSS_miktari
        {
            get { return _HSS_miktari; }
            set { _HSS_miktari = value; }
        }
        #endregion

        #region 43 - HSS_OnaylayanKulNo
        private int _HSS_OnaylayanKulNo;
        /// <summary>
        /// This stays 0 until assigned, and the class does not pair it with HSS_cagrilabilir_fl or
        /// any other flag.
        /// </summary>
        [Description("int")]
        public int  HSS_OnaylayanKulNo
        {
            get { return _HSS_OnaylayanKulNo; }
            set { _HSS_OnaylayanKulNo = value; }
        }
        #endregion

        #region 44 - HSS_cagrilabilir_fl
        private bool _HSS_cagrilabilir_fl;
        /// <summary>
        /// A flag column held as bool; the _fl suffix is part of the name only and adds no
        /// behaviour.
        /// </summary>
        [Description("bit")]
        public bool HSS_cagrilabilir_fl
        {
            get { return _HSS_cagrilabilir_fl; }
            set { _HSS_cagrilabilir_fl = value; }
        }
        #endregion

        #region 45 - HSS_carisozlesmekodu
        private string _HSS_carisozlesmekodu;
        /// <summary>
        /// Along with HSS_carikodu and HSS_hizmetkodu, this nvarchar-25 code is held as text only,
        /// and the class does not check that the codes agree with one another.
        /// </summary>
        [Description("nvarchar-25")]
        public string HSS_carisozlesmekodu
        {
            get { return _HSS_carisozlesmekodu; }
            set { _HSS_carisozlesmekodu = value; }
        }
        #endregion

        #region 46 - HSS_carisozlesmeakttipi
        private byte _HSS_carisozlesmeakttipi;
        /// <summary>
        /// Stored as byte, so only 0 to 255 fit. An int variable must be cast, and 256 cast outside
        /// a checked context becomes 0.
        /// </summary>
        [Description("tinyint")]
        public byte  HSS_carisozlesmeakttipi
        {
            get { return _HSS_carisozlesmeakttipi; }
            set { _HSS_carisozlesmeakttipi = value; }
        }
        #endregion

        #region 47 - HSS_grupno
        private byte _HSS_grupno;
        [Description("tinyint")]
        public byte  HSS_grupno
        {
            get { return _HSS_grupno; }
            set { _HSS_grupno = value; }
        }
        #endregion

        #region 48 - HSS_doviz_cins
        private byte _HSS_doviz_cins;
        /// <summary>
        /// Another tinyint-as-byte column; nothing links its value to the decimals HSS_doviz_kur or
        /// HSS_alt_doviz_kur.
        /// </summary>
        [Description("tinyint")]
        public byte  HSS_doviz_cins
        {
            get { return _HSS_doviz_cins; }
            set { _HSS_doviz_cins = value; }
        }
        #endregion

        #region 49 - HSS_doviz_kur
        private decimal _HSS_doviz_kur;
        /// <summary>
        /// A decimal under a float tag. HSS_doviz_kur and HSS_alt_doviz_kur are stored separately
        /// and neither is computed from HSS_fiyati, so a caller deriving one amount from another
        /// must do the arithmetic itself.
        /// </summary>
        [Description("float")]
        public decimal HSS_doviz_kur
        {
            get { return _HSS_doviz_kur; }
            set { _HSS_doviz_kur = value; }
        }
        #endregion

        #region 50 - HSS_alt_doviz_kur
        private decimal _HSS_alt_doviz_kur;
        [Description("float")]
        public decimal HSS_alt_doviz_kur
        {
            get { return _HSS_alt_doviz_kur; }
            set { _HSS_alt_doviz_kur = value; }
        }
        #endregion

        #region 51 - HSS_chasgir_uid
        private Guid _HSS_chasgir_uid;
        /// <summary>
        /// A second Guid, with a starless tag. The default is stored unless a caller assigns a
        /// value, and nothing checks that it matches any HSS_Guid.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid HSS_chasgir_uid
        {
            get { return _HSS_chasgir_uid; }
            set { _HSS_chasgir_uid = value; }
        }
        #endregion

        #region 52 - HSS_Guncellendi_fl
        private bool _HSS_Guncellendi_fl;
        /// <summary>
        /// A plain bool that nothing sets automatically. When it changes, HSS_GuncOncekifiyati and
        /// HSS_GuncOncekiEndeks are not updated with it.
        /// </summary>
        [Description("bit")]
        public bool HSS_Guncellendi_fl
        {
            get { return _HSS_Guncellendi_fl; }
            set { _HSS_Guncellendi_fl = value; }
        }
        #endregion

        #region 53 - HSS_GuncOncekifiyati
        private decimal _HSS_GuncOncekifiyati;
        /// <summary>
        /// A decimal under a float tag, kept apart from HSS_fiyati, so setting HSS_fiyati does not
        /// copy its old value here.
        /// </summary>
        [Description("float")]
        public decimal HSS_GuncOncekifiyati
        {
            get { return _HSS_GuncOncekifiyati; }
            set { _HSS_GuncOncekifiyati = value; }
        }
        #endregion

        #region 54 - HSS_GuncOncekiEndeks
        private decimal _HSS_GuncOncekiEndeks;
        [Description("float")]
        public decimal HSS_GuncOncekiEndeks
        {
            get { return _HSS_GuncOncekiEndeks; }
            set { _HSS_GuncOncekiEndeks = value; }
        }
        #endregion

        #region 55 - HSS_saticikodu
        private string _HSS_saticikodu;
        [Description("nvarchar-25")]
        public string HSS_saticikodu
        {
            get { return _HSS_saticikodu; }
            set { _HSS_saticikodu = value; }
        }
        #endregion

        #region 56 - HSS_belgeno
        private string _HSS_belgeno;
        /// <summary>
        /// nvarchar-50 is the widest string tag after the 127-character columns, yet the setter
        /// still accepts any length.
        /// </summary>
        [Description("nvarchar-50")]
        public string HSS_belgeno
        {
            get { return _HSS_belgeno; }
            set { _HSS_belgeno = value; }
        }
        #endregion

        #region 57 - HSS_belge_tarih
        private DateTime _HSS_belge_tarih;
        [Description("datetime")]
        public DateTime HSS_belge_tarih
        {
            get { return _HSS_belge_tarih; }
            set { _HSS_belge_tarih = value; }
        }
        #endregion

        #region 58 - HSS_kesevraktip
        private byte _HSS_kesevraktip;
        /// <summary>
        /// The last property, at position 58; like every tinyint here it is a byte and starts at 0.
        /// </summary>
        [Description("tinyint")]
        public byte  HSS_kesevraktip
        {
            get { return _HSS_kesevraktip; }
            set { _HSS_kesevraktip = value; }
        }
        #endregion

    }
}
