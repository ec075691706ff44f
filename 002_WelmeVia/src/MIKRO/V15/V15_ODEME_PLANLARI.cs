/*
 * Holds one row of a table as a data object whose get/set properties each carry a Description
 * attribute giving the SQL column type as text. The empty constructor adds nothing, so values come
 * only from whatever sets the properties.
 */
using System.ComponentModel;
using System.Data.SqlTypes;

namespace WelmeVia.MIKRO.V15
{
    public class V15_ODEME_PLANLARI : MIKROBASE
    {
		[Description("int*")]
		public int odp_RECno { get; set; }
		[Description("int")]
		public int odp_RECid_DBCno { get; set; }
		[Description("int")]
		public int odp_RECid_RECno { get; set; }
		[Description("int")]
		public int odp_SpecRECno { get; set; }
		[Description("bit")]
		public bool odp_iptal { get; set; }
		[Description("int")]
		public int odp_fileid { get; set; }
		[Description("bit")]
		public bool odp_hidden { get; set; }
		[Description("bit")]
		public bool odp_kilitli { get; set; }
		[Description("bit")]
		public bool odp_degisti { get; set; }
		[Description("int")]
		public int odp_checksum { get; set; }
		[Description("int")]
		public int odp_create_user { get; set; }
		[Description("datetime")]
		public System.DateTime odp_create_date { get; set; }
		[Description("int")]
		public int odp_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime odp_lastup_date { get; set; }
		[Description("nvarchar-4")]
		public string odp_special1 { get; set; }
		[Description("nvarchar-4")]
		public string odp_special2 { get; set; }
		[Description("nvarchar-4")]
		public string odp_special3 { get; set; }
		[Description("int")]
		public int odp_no { get; set; }
		[Description("nvarchar-25")]
		public string odp_kodu { get; set; }
		[Description("nvarchar-50")]
		public string odp_adi { get; set; }
		/// <summary>
		/// These three columns are strings described as nvarchar-127. The length lives only in the
		/// attribute, so no limit applies to the property itself.
		/// </summary>
		[Description("nvarchar-127")]
		public string odp_aratop { get; set; }
		[Description("nvarchar-127")]
		public string odp_masraf { get; set; }
		[Description("nvarchar-127")]
		public string odp_vergi { get; set; }
		/// <summary>
		/// A plain int with default 0; the class does not derive it from the three string columns
		/// above.
		/// </summary>
		[Description("int")]
		public int odp_ortgun { get; set; }
        public V15_ODEME_PLANLARI() { }
    }
}
