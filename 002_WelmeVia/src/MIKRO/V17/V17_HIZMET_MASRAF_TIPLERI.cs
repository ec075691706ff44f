/*
 * Holds a single record as 27 independent properties, each backed by its own private field and
 * labelled by a Description attribute that gives its SQL column type as text, such as
 * uniqueidentifier*, int, bit, datetime, tinyint or nvarchar with a length. Values move in through
 * setters and out through getters unchanged, with no validation, conversion, change tracking or
 * call order to observe. Every property starts at its C# default and stays there until assigned.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17 
{
    /// <summary>
    /// Derives from MIKROBASE and contributes only hmtip_ members. Properties 0 to 24 follow the
    /// same suffix, type and tag sequence as the hmsnf_ class. Properties 25 and 26, hmtip_kod and
    /// hmtip_ismi, close the list with the same limits of 25 and 90 characters.
    /// </summary>
    public class V17_HIZMET_MASRAF_TIPLERI: MIKROBASE
    {
		 /// <summary>
		 /// Nothing is initialised here, so strings read null and value types read their defaults
		 /// until a caller sets them.
		 /// </summary>
		 public V17_HIZMET_MASRAF_TIPLERI() { }

		#region 0 - hmtip_Guid
        private Guid _hmtip_Guid;
        /// <summary>
        /// Only this tag ends in a star; the other 26 tags are bare type names.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hmtip_Guid
        {
            get { return _hmtip_Guid; }
            // There is no check on the incoming Guid: the default value, or one already used by
            // another instance, is stored just the same.
            set { _hmtip_Guid = value; }
        }
        #endregion

        #region 1 - hmtip_DBCno
        private int _hmtip_DBCno;
        [Description("int")]
        public int  hmtip_DBCno
        {
            get { return _hmtip_DBCno; }
            set { _hmtip_DBCno = value; }
        }
        #endregion

        #region 2 - hmtip_SpecRECno
        private int _hmtip_SpecRECno;
        [Description("int")]
        public int  hmtip_SpecRECno
        {
            get { return _hmtip_SpecRECno; }
            set { _hmtip_SpecRECno = value; }
        }
        #endregion

        #region 3 - hmtip_iptal
        private bool _hmtip_iptal;
        /// <summary>
        /// A bit column surfaces as bool, so it has exactly two states and no separate unassigned
        /// state; false is both the default and a storable value.
        /// </summary>
        [Description("bit")]
        public bool hmtip_iptal
        {
            get { return _hmtip_iptal; }
            set { _hmtip_iptal = value; }
        }
        #endregion

        #region 4 - hmtip_fileid
        private int _hmtip_fileid;
        [Description("int")]
        public int  hmtip_fileid
        {
            get { return _hmtip_fileid; }
            set { _hmtip_fileid = value; }
        }
        #endregion

        #region 5 - hmtip_hidden
        private bool _hmtip_hidden;
        [Description("bit")]
        public bool hmtip_hidden
        {
            get { return _hmtip_hidden; }
            set { _hmtip_hidden = value; }
        }
        #endregion

        #region 6 - hmtip_kilitli
        private bool _hmtip_kilitli;
        [Description("bit")]
        public bool hmtip_kilitli
        {
            get { return _hmtip_kilitli; }
            set { _hmtip_kilitli = value; }
        }
        #endregion

        #region 7 - hmtip_degisti
        private bool _hmtip_degisti;
        [Description("bit")]
        public bool hmtip_degisti
        {
            get { return _hmtip_degisti; }
            set { _hmtip_degisti = value; }
        }
        #endregion

        #region 8 - hmtip_checksum
        private int _hmtip_checksum;
        [Description("int")]
        public int  hmtip_checksum
        {
            get { return _hmtip_checksum; }
            set { _hmtip_checksum = value; }
        }
        #endregion

        #region 9 - hmtip_create_user
        private int _hmtip_create_user;
        /// <summary>
        /// These are plain ints. Nothing links hmtip_create_user to hmtip_lastup_user or fills
        /// either one automatically.
        /// </summary>
        [Description("int")]
        public int  hmtip_create_user
        {
            get { return _hmtip_create_user; }
            set { _hmtip_create_user = value; }
        }
        #endregion

        #region 10 - hmtip_create_date
        private DateTime _hmtip_create_date;
        [Description("datetime")]
        public DateTime hmtip_create_date
        {
            get { return _hmtip_create_date; }
            set { _hmtip_create_date = value; }
        }
        #endregion

        #region 11 - hmtip_lastup_user
        private int _hmtip_lastup_user;
        [Description("int")]
        public int  hmtip_lastup_user
        {
            get { return _hmtip_lastup_user; }
            set { _hmtip_lastup_user = value; }
        }
        #endregion

        #region 12 - hmtip_lastup_date
        private DateTime _hmtip_lastup_date;
        /// <summary>
        /// Neither DateTime property is stamped by this class. A caller that leaves
        /// hmtip_lastup_date unset gets DateTime.MinValue, which is below the SQL datetime lower
        /// bound.
        /// </summary>
        [Description("datetime")]
        public DateTime hmtip_lastup_date
        {
            get { return _hmtip_lastup_date; }
            set { _hmtip_lastup_date = value; }
        }
        #endregion

        #region 13 - hmtip_special1
        private string _hmtip_special1;
        [Description("nvarchar-127")]
        public string hmtip_special1
        {
            get { return _hmtip_special1; }
            set { _hmtip_special1 = value; }
        }
        #endregion

        #region 14 - hmtip_special2
        private string _hmtip_special2;
        /// <summary>
        /// The nvarchar-127 limit is written only in the tag, so a longer string or null passes
        /// through unchanged.
        /// </summary>
        [Description("nvarchar-127")]
        public string hmtip_special2
        {
            get { return _hmtip_special2; }
            set { _hmtip_special2 = value; }
        }
        #endregion

        #region 15 - hmtip_special3
        private string _hmtip_special3;
        [Description("nvarchar-127")]
        public string hmtip_special3
        {
            get { return _hmtip_special3; }
            set { _hmtip_special3 = value; }
        }
        #endregion

        #region 16 - hmtip_MainProgramNo
        private int _hmtip_MainProgramNo;
        [Description("int")]
        public int  hmtip_MainProgramNo
        {
            get { return _hmtip_MainProgramNo; }
            set { _hmtip_MainProgramNo = value; }
        }
        #endregion

        #region 17 - hmtip_VersionNo
        private string _hmtip_VersionNo;
        [Description("nvarchar-10")]
        public string hmtip_VersionNo
        {
            get { return _hmtip_VersionNo; }
            set { _hmtip_VersionNo = value; }
        }
        #endregion

        #region 18 - hmtip_MenuNo
        private string _hmtip_MenuNo;
        /// <summary>
        /// Like hmtip_VersionNo, this allows at most ten characters per its tag, but the property
        /// itself accepts any length.
        /// </summary>
        [Description("nvarchar-10")]
        public string hmtip_MenuNo
        {
            get { return _hmtip_MenuNo; }
            set { _hmtip_MenuNo = value; }
        }
        #endregion

        #region 19 - hmtip_MikroSpecial1
        private string _hmtip_MikroSpecial1;
        [Description("nvarchar-40")]
        public string hmtip_MikroSpecial1
        {
            get { return _hmtip_MikroSpecial1; }
            set { _hmtip_MikroSpecial1 = value; }
        }
        #endregion

        #region 20 - hmtip_MikroSpecial2
        private string _hmtip_MikroSpecial2;
        /// <summary>
        /// The three MikroSpecial slots are separate properties with no shared array, so code
        /// handling all three must name each one.
        /// </summary>
        [Description("nvarchar-40")]
        public string hmtip_MikroSpecial2
        {
            get { return _hmtip_MikroSpecial2; }
            set { _hmtip_MikroSpecial2 = value; }
        }
        #endregion

        #region 21 - hmtip_MikroSpecial3
        private string _hmtip_MikroSpecial3;
        [Description("nvarchar-40")]
        public string hmtip_MikroSpecial3
        {
            get { return _hmtip_MikroSpecial3; }
            set { _hmtip_MikroSpecial3 = value; }
        }
        #endregion

        #region 22 - hmtip_ExternalProgramType
        private byte _hmtip_ExternalProgramType;
        /// <summary>
        /// byte and tinyint share the range 0 to 255, so no column value is lost in the mapping,
        /// and negative numbers cannot be assigned at all.
        /// </summary>
        [Description("tinyint")]
        public byte  hmtip_ExternalProgramType
        {
            get { return _hmtip_ExternalProgramType; }
            set { _hmtip_ExternalProgramType = value; }
        }
        #endregion

        #region 23 - hmtip_ExternalProgramId
        private string _hmtip_ExternalProgramId;
        [Description("nvarchar-127")]
        public string hmtip_ExternalProgramId
        {
            get { return _hmtip_ExternalProgramId; }
            set { _hmtip_ExternalProgramId = value; }
        }
        #endregion

        #region 24 - hmtip_Hash
        private int _hmtip_Hash;
        [Description("int")]
        public int  hmtip_Hash
        {
            get { return _hmtip_Hash; }
            // hmtip_Hash is never computed from other members; it is whatever was last assigned.
            set { _hmtip_Hash = value; }
        }
        #endregion

        #region 25 - hmtip_kod
        private string _hmtip_kod;
        [Description("nvarchar-25")]
        public string hmtip_kod
        {
            get { return _hmtip_kod; }
            set { _hmtip_kod = value; }
        }
        #endregion

        #region 26 - hmtip_ismi
        private string _hmtip_ismi;
        /// <summary>
        /// At 90 characters, this is the longest limit after the 127-character columns.
        /// </summary>
        [Description("nvarchar-90")]
        public string hmtip_ismi
        {
            get { return _hmtip_ismi; }
            set { _hmtip_ismi = value; }
        }
        #endregion

    }
}
