/*
 * Holds one record of 74 properties as a mutable object, each a get and set pair over its own
 * private field with a Description attribute giving the SQL column type as text. Positions 0 to 24
 * repeat the common block of the other classes. The rest hold nvarchar-40 and nvarchar-25 codes,
 * byte-typed tinyint columns, several DateTime values, int columns, a second Guid and bool flags.
 * Nothing validates, converts, links or timestamps any value, so each getter returns exactly what
 * its setter last stored and no call order is needed.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17 
{
    /// <summary>
    /// Derives from MIKROBASE and adds only is_ members, numbered 0 to 73 by the region labels.
    /// </summary>
    public class V17_ISEMIRLERI: MIKROBASE
    {
		 /// <summary>
		 /// Sets nothing, so all ten GenMalYanMuhKod and GenUrtMalYanMuhKod strings start as null
		 /// and every DateTime starts at DateTime.MinValue.
		 /// </summary>
		 public V17_ISEMIRLERI() { }

		#region 0 - is_Guid
        private Guid _is_Guid;
        /// <summary>
        /// Only this tag ends in a star; is_Baglanti_uid is also a Guid but its tag has none.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid is_Guid
        {
            get { return _is_Guid; }
            set { _is_Guid = value; }
        }
        #endregion

        #region 1 - is_DBCno
        private int _is_DBCno;
        [Description("int")]
        public int  is_DBCno
        {
            get { return _is_DBCno; }
            set { _is_DBCno = value; }
        }
        #endregion

        #region 2 - is_SpecRecNo
        private int _is_SpecRecNo;
        /// <summary>
        /// is_SpecRecNo matches the ihr_ class's spelling and differs in case from the hmsnf_ and
        /// hmtip_ ones, so a reference by name must use it exactly.
        /// </summary>
        [Description("int")]
        public int  is_SpecRecNo
        {
            get { return _is_SpecRecNo; }
            set { _is_SpecRecNo = value; }
        }
        #endregion

        #region 3 - is_iptal
        private bool _is_iptal;
        /// <summary>
        /// A bool with no nullable form, so an instance whose flag was never assigned reads false,
        /// the same as one explicitly set to false.
        /// </summary>
        [Description("bit")]
        public bool is_iptal
        {
            get { return _is_iptal; }
            set { _is_iptal = value; }
        }
        #endregion

        #region 4 - is_fileid
        private int _is_fileid;
        /// <summary>
        /// is_fileid and is_DBCno are plain ints, and nothing in the class sets either from
        /// context.
        /// </summary>
        [Description("int")]
        public int  is_fileid
        {
            get { return _is_fileid; }
            set { _is_fileid = value; }
        }
        #endregion

        #region 5 - is_hidden
        private bool _is_hidden;
        [Description("bit")]
        public bool is_hidden
        {
            get { return _is_hidden; }
            set { _is_hidden = value; }
        }
        #endregion

        #region 6 - is_kilitli
        private bool _is_kilitli;
        [Description("bit")]
        public bool is_kilitli
        {
            get { return _is_kilitli; }
            set { _is_kilitli = value; }
        }
        #endregion

        #region 7 - is_degisti
        private bool _is_degisti;
        [Description("bit")]
        public bool is_degisti
        {
            get { return _is_degisti; }
            set { _is_degisti = value; }
        }
        #endregion

        #region 8 - is_checksum
        private int _is_checksum;
        /// <summary>
        /// is_checksum and is_Hash are not computed from the other fields; each changes only
        /// through its setter.
        /// </summary>
        [Description("int")]
        public int  is_checksum
        {
            get { return _is_checksum; }
            set { _is_checksum = value; }
        }
        #endregion

        #region 9 - is_create_user
        private int _is_create_user;
        [Description("int")]
        public int  is_create_user
        {
            get { return _is_create_user; }
            set { _is_create_user = value; }
        }
        #endregion

        #region 10 - is_create_date
        private DateTime _is_create_date;
        [Description("datetime")]
        public DateTime is_create_date
        {
            get { return _is_create_date; }
            set { _is_create_date = value; }
        }
        #endregion

        #region 11 - is_lastup_user
        private int _is_lastup_user;
        [Description("int")]
        public int  is_lastup_user
        {
            get { return _is_lastup_user; }
            set { _is_lastup_user = value; }
        }
        #endregion

        #region 12 - is_lastup_date
        private DateTime _is_lastup_date;
        /// <summary>
        /// Not updated when other properties change. It keeps DateTime.MinValue until assigned,
        /// which is outside the SQL datetime range.
        /// </summary>
        [Description("datetime")]
        public DateTime is_lastup_date
        {
            get { return _is_lastup_date; }
            set { _is_lastup_date = value; }
        }
        #endregion

        #region 13 - is_special1
        private string _is_special1;
        /// <summary>
        /// Each of the three special strings carries a 127-character tag that the setter does not
        /// apply.
        /// </summary>
        [Description("nvarchar-127")]
        public string is_special1
        {
            get { return _is_special1; }
            set { _is_special1 = value; }
        }
        #endregion

        #region 14 - is_special2
        private string _is_special2;
        [Description("nvarchar-127")]
        public string is_special2
        {
            get { return _is_special2; }
            set { _is_special2 = value; }
        }
        #endregion

        #region 15 - is_special3
        private string _is_special3;
        [Description("nvarchar-127")]
        public string is_special3
        {
            get { return _is_special3; }
            set { _is_special3 = value; }
        }
        #endregion

        #region 16 - is_MainProgramNo
        private int _is_MainProgramNo;
        [Description("int")]
        public int  is_MainProgramNo
        {
            get { return _is_MainProgramNo; }
            set { _is_MainProgramNo = value; }
        }
        #endregion

        #region 17 - is_VersionNo
        private string _is_VersionNo;
        [Description("nvarchar-10")]
        public string is_VersionNo
        {
            get { return _is_VersionNo; }
            set { _is_VersionNo = value; }
        }
        #endregion

        #region 18 - is_MenuNo
        private string _is_MenuNo;
        [Description("nvarchar-10")]
        public string is_MenuNo
        {
            get { return _is_MenuNo; }
            set { _is_MenuNo = value; }
        }
        #endregion

        #region 19 - is_MikroSpecial1
        private string _is_MikroSpecial1;
        [Description("nvarchar-40")]
        public string is_MikroSpecial1
        {
            get { return _is_MikroSpecial1; }
            set { _is_MikroSpecial1 = value; }
        }
        #endregion

        #region 20 - is_MikroSpecial2
        private string _is_MikroSpecial2;
        [Description("nvarchar-40")]
        public string is_MikroSpecial2
        {
            get { return _is_MikroSpecial2; }
            set { _is_MikroSpecial2 = value; }
        }
        #endregion

        #region 21 - is_MikroSpecial3
        private string _is_MikroSpecial3;
        [Description("nvarchar-40")]
        public string is_MikroSpecial3
        {
            get { return _is_MikroSpecial3; }
            set { _is_MikroSpecial3 = value; }
        }
        #endregion

        #region 22 - is_ExternalProgramType
        private byte _is_ExternalProgramType;
        /// <summary>
        /// is_ExternalProgramType is a byte and is_ExternalProgramId a 127-character string, and
        /// they are stored independently.
        /// </summary>
        [Description("tinyint")]
        public byte  is_ExternalProgramType
        {
            get { return _is_ExternalProgramType; }
            set { _is_ExternalProgramType = value; }
        }
        #endregion

        #region 23 - is_ExternalProgramId
        private string _is_ExternalProgramId;
        [Description("nvarchar-127")]
        public string is_ExternalProgramId
        {
            get { return _is_ExternalProgramId; }
            set { _is_ExternalProgramId = value; }
        }
        #endregion

        #region 24 - is_Hash
        private int _is_Hash;
        [Description("int")]
        public int  is_Hash
        {
            get { return _is_Hash; }
            set { _is_Hash = value; }
        }
        #endregion

        #region 25 - is_firmano
        private int _is_firmano;
        /// <summary>
        /// is_firmano and is_subeno take any int without range checks or cross-checks.
        /// </summary>
        [Description("int")]
        public int  is_firmano
        {
            get { return _is_firmano; }
            set { _is_firmano = value; }
        }
        #endregion

        #region 26 - is_subeno
        private int _is_subeno;
        [Description("int")]
        public int  is_subeno
        {
            get { return _is_subeno; }
            set { _is_subeno = value; }
        }
        #endregion

        #region 27 - is_Kod
        private string _is_Kod;
        /// <summary>
        /// is_Kod has a 25-character tag, the same width as is_BagliOlduguIsemri, which holds a
        /// code as text rather than a reference to another instance.
        /// </summary>
        [Description("nvarchar-25")]
        public string is_Kod
        {
            get { return _is_Kod; }
            set { _is_Kod = value; }
        }
        #endregion

        #region 28 - is_Ismi
        private string _is_Ismi;
        /// <summary>
        /// An 80-character tag, the widest here after the 127-character special columns.
        /// </summary>
        [Description("nvarchar-80")]
        public string is_Ismi
        {
            get { return _is_Ismi; }
            set { _is_Ismi = value; }
        }
        #endregion

        #region 29 - is_Fason_Fl
        private bool _is_Fason_Fl;
        /// <summary>
        /// is_Fason_Fl is a bool like is_Onayli_fl; the suffix is naming only and adds no
        /// behaviour.
        /// </summary>
        [Description("bit")]
        public bool is_Fason_Fl
        {
            get { return _is_Fason_Fl; }
            set { _is_Fason_Fl = value; }
        }
        #endregion

        #region 30 - is_IsemriTipi
        private byte _is_IsemriTipi;
        /// <summary>
        /// is_IsemriTipi, is_EmriDurumu, is_BaglantiTipi and is_Onceligi are bytes for tinyint
        /// columns, so each ranges from 0 to 255 and defaults to 0. A cast int of 258 would wrap to
        /// 2 outside a checked context.
        /// </summary>
        [Description("tinyint")]
        public byte  is_IsemriTipi
        {
            get { return _is_IsemriTipi; }
            set { _is_IsemriTipi = value; }
        }
        #endregion

        #region 31 - is_BaslangicTarihi
        private DateTime _is_BaslangicTarihi;
        /// <summary>
        /// No accessor compares is_BaslangicTarihi, is_KapanisTarihi, is_Emri_AktiflesmeTarihi,
        /// is_Emri_PlanBaslamaTarihi, is_Emri_PlanBitisTarihi or is_KaynakPlanlamaTerminTarihi, so
        /// any ordering among these dates is up to the caller.
        /// </summary>
        [Description("datetime")]
        public DateTime is_BaslangicTarihi
        {
            get { return _is_BaslangicTarihi; }
            set { _is_BaslangicTarihi = value; }
        }
        #endregion

        #region 32 - is_KapanisTarihi
        private DateTime _is_KapanisTarihi;
        /// <summary>
        /// is_KapanisTarihi has no nullable form, so an instance with no value set cannot be told
        /// apart from one set to DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime is_KapanisTarihi
        {
            get { return _is_KapanisTarihi; }
            set { _is_KapanisTarihi = value; }
        }
        #endregion

        #region 33 - is_StokBirikMuhKod
        private string _is_StokBirikMuhKod;
        /// <summary>
        /// Most string columns from here on carry nvarchar-40 tags. Each is independent text, and
        /// none is validated against another.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_StokBirikMuhKod
        {
            get { return _is_StokBirikMuhKod; }
            set { _is_StokBirikMuhKod = value; }
        }
        #endregion

        #region 34 - is_HizmetBirikMuhKod
        private string _is_HizmetBirikMuhKod;
        /// <summary>
        /// is_HizmetBirikMuhKod sits beside is_StokBirikMuhKod with the same tag, and neither is
        /// derived from the other.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_HizmetBirikMuhKod
        {
            get { return _is_HizmetBirikMuhKod; }
            set { _is_HizmetBirikMuhKod = value; }
        }
        #endregion

        #region 35 - is_StokYansitMuhKod
        private string _is_StokYansitMuhKod;
        [Description("nvarchar-40")]
        public string is_StokYansitMuhKod
        {
            get { return _is_StokYansitMuhKod; }
            set { _is_StokYansitMuhKod = value; }
        }
        #endregion

        #region 36 - is_HizmetYansitMuhKo
        private string _is_HizmetYansitMuhKo;
        /// <summary>
        /// Spelled is_HizmetYansitMuhKo, without the final d of is_StokYansitMuhKod.
        /// is_MakineMalYanMuhKo and is_ElemanMalYanMuhKo end the same way, and code naming them
        /// must use these exact forms.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_HizmetYansitMuhKo
        {
            get { return _is_HizmetYansitMuhKo; }
            set { _is_HizmetYansitMuhKo = value; }
        }
        #endregion

        #region 37 - is_yarimamul_birikim_muhkodu
        private string _is_yarimamul_birikim_muhkodu;
        /// <summary>
        /// is_yarimamul_birikim_muhkodu and is_yarimamul_yansitma_muhkodu use lower-case
        /// underscored names, while is_YariMamulMuhKod uses camel case; all three are distinct
        /// members.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_yarimamul_birikim_muhkodu
        {
            get { return _is_yarimamul_birikim_muhkodu; }
            set { _is_yarimamul_birikim_muhkodu = value; }
        }
        #endregion

        #region 38 - is_yarimamul_yansitma_muhkodu
        private string _is_yarimamul_yansitma_muhkodu;
        [Description("nvarchar-40")]
        public string is_yarimamul_yansitma_muhkodu
        {
            get { return _is_yarimamul_yansitma_muhkodu; }
            set { _is_yarimamul_yansitma_muhkodu = value; }
        }
        #endregion

        #region 39 - is_GenMalYanMuhKod_1
        private string _is_GenMalYanMuhKod_1;
        /// <summary>
        /// GenMalYanMuhKod_1 to _5 are five separate properties, not an array, so code that loops
        /// over them must name each one; the same applies to GenUrtMalYanMuhKod_1 to _5.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_1
        {
            get { return _is_GenMalYanMuhKod_1; }
            set { _is_GenMalYanMuhKod_1 = value; }
        }
        #endregion

        #region 40 - is_GenMalYanMuhKod_2
        private string _is_GenMalYanMuhKod_2;
        [Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_2
        {
            get { return _is_GenMalYanMuhKod_2; }
            set { _is_GenMalYanMuhKod_2 = value; }
        }
        #endregion

        #region 41 - is_GenMalYanMuhKod_3
        private string _is_GenMalYanMuhKod_3;
        [Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_3
        {
            get { return _is_GenMalYanMuhKod_3; }
            set { _is_GenMalYanMuhKod_3 = value; }
        }
        #endregion

        #region 42 - is_GenMalYanMuhKod_4
        private string _is_GenMalYanMuhKod_4;
        [Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_4
        {
            get { return _is_GenMalYanMuhKod_4; }
            set { _is_GenMalYanMuhKod_4 = value; }
        }
        #endregion

        #region 43 - is_GenMalYanMuhKod_5
        private string _is_GenMalYanMuhKod_5;
        [Description("nvarchar-40")]
        public string is_GenMalYanMuhKod_5
        {
            get { return _is_GenMalYanMuhKod_5; }
            set { _is_GenMalYanMuhKod_5 = value; }
        }
        #endregion

        #region 44 - is_MakineMalYanMuhKo
        private string _is_MakineMalYanMuhKo;
        /// <summary>
        /// is_MakineMalYanMuhKo and is_ElemanMalYanMuhKo are single properties, unlike the numbered
        /// groups around them.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_MakineMalYanMuhKo
        {
            get { return _is_MakineMalYanMuhKo; }
            set { _is_MakineMalYanMuhKo = value; }
        }
        #endregion

        #region 45 - is_ElemanMalYanMuhKo
        private string _is_ElemanMalYanMuhKo;
        [Description("nvarchar-40")]
        public string is_ElemanMalYanMuhKo
        {
            get { return _is_ElemanMalYanMuhKo; }
            set { _is_ElemanMalYanMuhKo = value; }
        }
        #endregion

        #region 46 - is_YariMamulMuhKod
        private string _is_YariMamulMuhKod;
        /// <summary>
        /// is_YariMamulMuhKod is the last of the nvarchar-40 code columns before is_SiparisNo_Seri.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_YariMamulMuhKod
        {
            get { return _is_YariMamulMuhKod; }
            set { _is_YariMamulMuhKod = value; }
        }
        #endregion

        #region 47 - is_SiparisNo_Seri
        private string _is_SiparisNo_Seri;
        /// <summary>
        /// is_SiparisNo_Seri, at 20 characters per its tag, and is_SiparisNo_Sira are separate.
        /// With is_SipSatirno and is_SipBatchId they form four independent columns, and no combined
        /// key is built here.
        /// </summary>
        [Description("nvarchar-20")]
        public string is_SiparisNo_Seri
        {
            get { return _is_SiparisNo_Seri; }
            set { _is_SiparisNo_Seri = value; }
        }
        #endregion

        #region 48 - is_SiparisNo_Sira
        private int _is_SiparisNo_Sira;
        [Description("int")]
        public int  is_SiparisNo_Sira
        {
            get { return _is_SiparisNo_Sira; }
            set { _is_SiparisNo_Sira = value; }
        }
        #endregion

        #region 49 - is_SipSatirno
        private int _is_SipSatirno;
        [Description("int")]
        public int  is_SipSatirno
        {
            get { return _is_SipSatirno; }
            set { _is_SipSatirno = value; }
        }
        #endregion

        #region 50 - is_SipSafha
        private string _is_SipSafha;
        /// <summary>
        /// A one-character column held as a string rather than a char, so null or a longer string
        /// can be stored; only the tag records the limit of 1.
        /// </summary>
        [Description("nvarchar-1")]
        public string is_SipSafha
        {
            get { return _is_SipSafha; }
            set { _is_SipSafha = value; }
        }
        #endregion

        #region 51 - is_SipBatchId
        private int _is_SipBatchId;
        /// <summary>
        /// An int like is_SipSatirno; nothing in the class assigns or increments it.
        /// </summary>
        [Description("int")]
        public int  is_SipBatchId
        {
            get { return _is_SipBatchId; }
            set { _is_SipBatchId = value; }
        }
        #endregion

        #region 52 - is_EmriDurumu
        private byte _is_EmriDurumu;
        /// <summary>
        /// A byte. The class does not restrict which of the 256 values is used or react when it
        /// changes.
        /// </summary>
        [Description("tinyint")]
        public byte  is_EmriDurumu
        {
            get { return _is_EmriDurumu; }
            set { _is_EmriDurumu = value; }
        }
        #endregion

        #region 53 - is_Emri_AktiflesmeTarihi
        private DateTime _is_Emri_AktiflesmeTarihi;
        [Description("datetime")]
        public DateTime is_Emri_AktiflesmeTarihi
        {
            get { return _is_Emri_AktiflesmeTarihi; }
            set { _is_Emri_AktiflesmeTarihi = value; }
        }
        #endregion

        #region 54 - is_Emri_PlanBaslamaTarihi
        private DateTime _is_Emri_PlanBaslamaTarihi;
        /// <summary>
        /// is_Emri_PlanBaslamaTarihi and is_Emri_PlanBitisTarihi are set separately, so an instance
        /// can hold one without the other.
        /// </summary>
        [Description("datetime")]
        public DateTime is_Emri_PlanBaslamaTarihi
        {
            get { return _is_Emri_PlanBaslamaTarihi; }
            set { _is_Emri_PlanBaslamaTarihi = value; }
        }
        #endregion

        #region 55 - is_Emri_PlanBitisTarihi
        private DateTime _is_Emri_PlanBitisTarihi;
        [Description("datetime")]
        public DateTime is_Emri_PlanBitisTarihi
        {
            get { return _is_Emri_PlanBitisTarihi; }
            set { _is_Emri_PlanBitisTarihi = value; }
        }
        #endregion

        #region 56 - is_GenUrtMalYanMuhKod_1
        private string _is_GenUrtMalYanMuhKod_1;
        /// <summary>
        /// GenUrtMalYanMuhKod_1 starts the second five-property group. Each is nvarchar-40 and
        /// unrelated in code to the matching GenMalYanMuhKod property.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_1
        {
            get { return _is_GenUrtMalYanMuhKod_1; }
            set { _is_GenUrtMalYanMuhKod_1 = value; }
        }
        #endregion

        #region 57 - is_GenUrtMalYanMuhKod_2
        private string _is_GenUrtMalYanMuhKod_2;
        [Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_2
        {
            get { return _is_GenUrtMalYanMuhKod_2; }
            set { _is_GenUrtMalYanMuhKod_2 = value; }
        }
        #endregion

        #region 58 - is_GenUrtMalYanMuhKod_3
        private string _is_GenUrtMalYanMuhKod_3;
        [Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_3
        {
            get { return _is_GenUrtMalYanMuhKod_3; }
            set { _is_GenUrtMalYanMuhKod_3 = value; }
        }
        #endregion

        #region 59 - is_GenUrtMalYanMuhKod_4
        private string _is_GenUrtMalYanMuhKod_4;
        [Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_4
        {
            get { return _is_GenUrtMalYanMuhKod_4; }
            set { _is_GenUrtMalYanMuhKod_4 = value; }
        }
        #endregion

        #region 60 - is_GenUrtMalYanMuhKod_5
        private string _is_GenUrtMalYanMuhKod_5;
        [Description("nvarchar-40")]
        public string is_GenUrtMalYanMuhKod_5
        {
            get { return _is_GenUrtMalYanMuhKod_5; }
            set { _is_GenUrtMalYanMuhKod_5 = value; }
        }
        #endregion

        #region 61 - is_Muhgrup_kodu
        private string _is_Muhgrup_kodu;
        /// <summary>
        /// is_Muhgrup_kodu is a 25-character code, held as text like the nvarchar-40 columns above
        /// but with a shorter tag.
        /// </summary>
        [Description("nvarchar-25")]
        public string is_Muhgrup_kodu
        {
            get { return _is_Muhgrup_kodu; }
            set { _is_Muhgrup_kodu = value; }
        }
        #endregion

        #region 62 - is_BagliOlduguIsemri
        private string _is_BagliOlduguIsemri;
        /// <summary>
        /// Holds another code as a plain string, so no object graph is formed, and setting it does
        /// not affect is_BaglantiTipi or is_Baglanti_uid.
        /// </summary>
        [Description("nvarchar-25")]
        public string is_BagliOlduguIsemri
        {
            get { return _is_BagliOlduguIsemri; }
            set { _is_BagliOlduguIsemri = value; }
        }
        #endregion

        #region 63 - is_BaglantiTipi
        private byte _is_BaglantiTipi;
        [Description("tinyint")]
        public byte  is_BaglantiTipi
        {
            get { return _is_BaglantiTipi; }
            set { _is_BaglantiTipi = value; }
        }
        #endregion

        #region 64 - is_Baglanti_uid
        private Guid _is_Baglanti_uid;
        /// <summary>
        /// A Guid with a starless tag. It stays at the Guid default until assigned and is not
        /// checked against is_Guid.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid is_Baglanti_uid
        {
            get { return _is_Baglanti_uid; }
            set { _is_Baglanti_uid = value; }
        }
        #endregion

        #region 65 - is_OnaylayanKulNo
        private int _is_OnaylayanKulNo;
        /// <summary>
        /// is_OnaylayanKulNo and is_Onayli_fl are set independently: assigning the flag does not
        /// fill the number, and the reverse holds too.
        /// </summary>
        [Description("int")]
        public int  is_OnaylayanKulNo
        {
            get { return _is_OnaylayanKulNo; }
            set { _is_OnaylayanKulNo = value; }
        }
        #endregion

        #region 66 - is_Onayli_fl
        private bool _is_Onayli_fl;
        [Description("bit")]
        public bool is_Onayli_fl
        {
            get { return _is_Onayli_fl; }
            set { _is_Onayli_fl = value; }
        }
        #endregion

        #region 67 - is_Onceligi
        private byte _is_Onceligi;
        [Description("tinyint")]
        public byte  is_Onceligi
        {
            get { return _is_Onceligi; }
            set { _is_Onceligi = value; }
        }
        #endregion

        #region 68 - is_SorumlulukMerkezi
        private string _is_SorumlulukMerkezi;
        /// <summary>
        /// is_SorumlulukMerkezi and is_ProjeKodu are 25-character codes stored as text with no
        /// existence check.
        /// </summary>
        [Description("nvarchar-25")]
        public string is_SorumlulukMerkezi
        {
            get { return _is_SorumlulukMerkezi; }
            set { _is_SorumlulukMerkezi = value; }
        }
        #endregion

        #region 69 - is_ProjeKodu
        private string _is_ProjeKodu;
        [Description("nvarchar-25")]
        public string is_ProjeKodu
        {
            get { return _is_ProjeKodu; }
            set { _is_ProjeKodu = value; }
        }
        #endregion

        #region 70 - is_Aciklama
        private string _is_Aciklama;
        /// <summary>
        /// is_Aciklama is free text with a 40-character tag, much shorter than the 80 of is_Ismi.
        /// </summary>
        [Description("nvarchar-40")]
        public string is_Aciklama
        {
            get { return _is_Aciklama; }
            set { _is_Aciklama = value; }
        }
        #endregion

        #region 71 - is_KaynakPlanlamaTerminTarihi
        private DateTime _is_KaynakPlanlamaTerminTarihi;
        /// <summary>
        /// is_KaynakPlanlamaTerminTarihi, like every DateTime here, is not nullable, so an
        /// unassigned value reads DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime is_KaynakPlanlamaTerminTarihi
        {
            get { return _is_KaynakPlanlamaTerminTarihi; }
            set { _is_KaynakPlanlamaTerminTarihi = value; }
        }
        #endregion

        #region 72 - is_TipKodu
        private string _is_TipKodu;
        /// <summary>
        /// is_TipKodu and is_StatuKodu are strings distinct from the byte columns is_IsemriTipi and
        /// is_EmriDurumu, and nothing keeps them in step.
        /// </summary>
        [Description("nvarchar-25")]
        public string is_TipKodu
        {
            get { return _is_TipKodu; }
            set { _is_TipKodu = value; }
        }
        #endregion

        #region 73 - is_StatuKodu
        private string _is_StatuKodu;
        /// <summary>
        /// The last property, at position 73; like every string here it reads null until assigned.
        /// </summary>
        [Description("nvarchar-25")]
        public string is_StatuKodu
        {
            get { return _is_StatuKodu; }
            set { _is_StatuKodu = value; }
        }
        #endregion

    }
}
