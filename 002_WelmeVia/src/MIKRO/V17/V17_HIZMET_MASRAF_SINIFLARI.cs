/*
 * Holds one record as a plain mutable object: 27 public properties, each a get and set pair over
 * its own private field, tagged with a Description attribute whose text names an SQL column type
 * such as int, bit, datetime, tinyint or nvarchar with a length. No accessor validates, trims,
 * converts or raises a notification, so a getter returns exactly what the last setter call stored,
 * and no property reads or changes another. Calls can come in any order, and a fresh instance
 * holds only language defaults until each property is assigned.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V17 
{
    /// <summary>
    /// Adds only the hmsnf_ properties below to MIKROBASE. The region labels number them 0 to 26.
    /// Positions 0 to 24 carry the same suffixes and tag texts as the leading properties of the
    /// other classes in this namespace, which leaves hmsnf_kod and hmsnf_ismi as the only columns
    /// particular to this class.
    /// </summary>
    public class V17_HIZMET_MASRAF_SINIFLARI: MIKROBASE
    {
		 /// <summary>
		 /// Sets nothing, so a new object starts with its Guid field at the Guid default, every int
		 /// at 0, every bool at false, every string at null and both DateTime fields at
		 /// DateTime.MinValue.
		 /// </summary>
		 public V17_HIZMET_MASRAF_SINIFLARI() { }

		#region 0 - hmsnf_Guid
        /// <summary>
        /// Each property owns a private field like this one and touches no other state, so two
        /// instances never share values.
        /// </summary>
        private Guid _hmsnf_Guid;
        /// <summary>
        /// The star is part of the tag text and appears only on this first property, which sets its
        /// tag apart from the bare type names on the rest.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hmsnf_Guid
        {
            get { return _hmsnf_Guid; }
            set { _hmsnf_Guid = value; }
        }
        #endregion

        #region 1 - hmsnf_DBCno
        private int _hmsnf_DBCno;
        [Description("int")]
        public int  hmsnf_DBCno
        {
            get { return _hmsnf_DBCno; }
            set { _hmsnf_DBCno = value; }
        }
        #endregion

        #region 2 - hmsnf_SpecRECno
        private int _hmsnf_SpecRECno;
        [Description("int")]
        public int  hmsnf_SpecRECno
        {
            get { return _hmsnf_SpecRECno; }
            set { _hmsnf_SpecRECno = value; }
        }
        #endregion

        #region 3 - hmsnf_iptal
        /// <summary>
        /// bit maps to bool, which has no nullable form here, so a field that was never assigned
        /// reads false rather than missing.
        /// </summary>
        private bool _hmsnf_iptal;
        [Description("bit")]
        public bool hmsnf_iptal
        {
            get { return _hmsnf_iptal; }
            set { _hmsnf_iptal = value; }
        }
        #endregion

        #region 4 - hmsnf_fileid
        private int _hmsnf_fileid;
        [Description("int")]
        public int  hmsnf_fileid
        {
            get { return _hmsnf_fileid; }
            set { _hmsnf_fileid = value; }
        }
        #endregion

        #region 5 - hmsnf_hidden
        private bool _hmsnf_hidden;
        [Description("bit")]
        public bool hmsnf_hidden
        {
            get { return _hmsnf_hidden; }
            set { _hmsnf_hidden = value; }
        }
        #endregion

        #region 6 - hmsnf_kilitli
        private bool _hmsnf_kilitli;
        [Description("bit")]
        public bool hmsnf_kilitli
        {
            get { return _hmsnf_kilitli; }
            set { _hmsnf_kilitli = value; }
        }
        #endregion

        #region 7 - hmsnf_degisti
        private bool _hmsnf_degisti;
        [Description("bit")]
        public bool hmsnf_degisti
        {
            get { return _hmsnf_degisti; }
            set { _hmsnf_degisti = value; }
        }
        #endregion

        #region 8 - hmsnf_checksum
        /// <summary>
        /// Stored as given: nothing in this class computes it from the other properties, so it
        /// changes only when a caller assigns it, and the same holds for hmsnf_Hash.
        /// </summary>
        private int _hmsnf_checksum;
        [Description("int")]
        public int  hmsnf_checksum
        {
            get { return _hmsnf_checksum; }
            set { _hmsnf_checksum = value; }
        }
        #endregion

        #region 9 - hmsnf_create_user
        private int _hmsnf_create_user;
        [Description("int")]
        public int  hmsnf_create_user
        {
            get { return _hmsnf_create_user; }
            set { _hmsnf_create_user = value; }
        }
        #endregion

        #region 10 - hmsnf_create_date
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue, which is earlier than any value the SQL
        /// datetime type accepts.
        /// </summary>
        private DateTime _hmsnf_create_date;
        [Description("datetime")]
        public DateTime hmsnf_create_date
        {
            get { return _hmsnf_create_date; }
            set { _hmsnf_create_date = value; }
        }
        #endregion

        #region 11 - hmsnf_lastup_user
        private int _hmsnf_lastup_user;
        [Description("int")]
        public int  hmsnf_lastup_user
        {
            get { return _hmsnf_lastup_user; }
            set { _hmsnf_lastup_user = value; }
        }
        #endregion

        #region 12 - hmsnf_lastup_date
        private DateTime _hmsnf_lastup_date;
        [Description("datetime")]
        public DateTime hmsnf_lastup_date
        {
            get { return _hmsnf_lastup_date; }
            set { _hmsnf_lastup_date = value; }
        }
        #endregion

        #region 13 - hmsnf_special1
        private string _hmsnf_special1;
        /// <summary>
        /// The number after the hyphen is the column's character limit, 127 here. The setter does
        /// not enforce it, so a 200-character string or null is kept as is.
        /// </summary>
        [Description("nvarchar-127")]
        public string hmsnf_special1
        {
            get { return _hmsnf_special1; }
            set { _hmsnf_special1 = value; }
        }
        #endregion

        #region 14 - hmsnf_special2
        private string _hmsnf_special2;
        [Description("nvarchar-127")]
        public string hmsnf_special2
        {
            get { return _hmsnf_special2; }
            set { _hmsnf_special2 = value; }
        }
        #endregion

        #region 15 - hmsnf_special3
        private string _hmsnf_special3;
        [Description("nvarchar-127")]
        public string hmsnf_special3
        {
            get { return _hmsnf_special3; }
            set { _hmsnf_special3 = value; }
        }
        #endregion

        #region 16 - hmsnf_MainProgramNo
        private int _hmsnf_MainProgramNo;
        [Description("int")]
        public int  hmsnf_MainProgramNo
        {
            get { return _hmsnf_MainProgramNo; }
            set { _hmsnf_MainProgramNo = value; }
        }
        #endregion

        #region 17 - hmsnf_VersionNo
        private string _hmsnf_VersionNo;
        /// <summary>
        /// At nvarchar-10, this and hmsnf_MenuNo have the smallest limit here, yet a longer string
        /// still passes through the setter untouched.
        /// </summary>
        [Description("nvarchar-10")]
        public string hmsnf_VersionNo
        {
            get { return _hmsnf_VersionNo; }
            set { _hmsnf_VersionNo = value; }
        }
        #endregion

        #region 18 - hmsnf_MenuNo
        private string _hmsnf_MenuNo;
        [Description("nvarchar-10")]
        public string hmsnf_MenuNo
        {
            get { return _hmsnf_MenuNo; }
            set { _hmsnf_MenuNo = value; }
        }
        #endregion

        #region 19 - hmsnf_MikroSpecial1
        private string _hmsnf_MikroSpecial1;
        [Description("nvarchar-40")]
        public string hmsnf_MikroSpecial1
        {
            get { return _hmsnf_MikroSpecial1; }
            set { _hmsnf_MikroSpecial1 = value; }
        }
        #endregion

        #region 20 - hmsnf_MikroSpecial2
        private string _hmsnf_MikroSpecial2;
        [Description("nvarchar-40")]
        public string hmsnf_MikroSpecial2
        {
            get { return _hmsnf_MikroSpecial2; }
            set { _hmsnf_MikroSpecial2 = value; }
        }
        #endregion

        #region 21 - hmsnf_MikroSpecial3
        private string _hmsnf_MikroSpecial3;
        [Description("nvarchar-40")]
        public string hmsnf_MikroSpecial3
        {
            get { return _hmsnf_MikroSpecial3; }
            set { _hmsnf_MikroSpecial3 = value; }
        }
        #endregion

        #region 22 - hmsnf_ExternalProgramType
        private byte _hmsnf_ExternalProgramType;
        /// <summary>
        /// tinyint maps to byte, and both span 0 to 255. Assigning an int variable such as 300
        /// needs an explicit cast, which wraps it to 44 outside a checked context.
        /// </summary>
        [Description("tinyint")]
        public byte  hmsnf_ExternalProgramType
        {
            get { return _hmsnf_ExternalProgramType; }
            set { _hmsnf_ExternalProgramType = value; }
        }
        #endregion

        #region 23 - hmsnf_ExternalProgramId
        private string _hmsnf_ExternalProgramId;
        [Description("nvarchar-127")]
        public string hmsnf_ExternalProgramId
        {
            get { return _hmsnf_ExternalProgramId; }
            set { _hmsnf_ExternalProgramId = value; }
        }
        #endregion

        #region 24 - hmsnf_Hash
        private int _hmsnf_Hash;
        [Description("int")]
        public int  hmsnf_Hash
        {
            get { return _hmsnf_Hash; }
            set { _hmsnf_Hash = value; }
        }
        #endregion

        #region 25 - hmsnf_kod
        private string _hmsnf_kod;
        /// <summary>
        /// One of the two properties here beyond the shared block, limited by its tag to 25
        /// characters; hmsnf_ismi follows with 90.
        /// </summary>
        [Description("nvarchar-25")]
        public string hmsnf_kod
        {
            get { return _hmsnf_kod; }
            set { _hmsnf_kod = value; }
        }
        #endregion

        #region 26 - hmsnf_ismi
        private string _hmsnf_ismi;
        [Description("nvarchar-90")]
        public string hmsnf_ismi
        {
            get { return _hmsnf_ismi; }
            set { _hmsnf_ismi = value; }
        }
        #endregion

    }
}
