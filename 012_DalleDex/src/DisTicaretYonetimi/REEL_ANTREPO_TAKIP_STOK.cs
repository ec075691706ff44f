/*
 * Describes the REEL_ANTREPO_TAKIP_STOK table through adts_ prefixed properties. These are an int
 * id marked with the asterisk, a Guid, create and update stamps, three further Guid columns,
 * project and stock codes, three quantity columns, and gtipno with rate and kdv columns. The
 * constructor passes only the SqlCommand to GenerateTables, and the class has no mapping method.
 */
namespace DalleDex.DisTicaretYonetimi
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class REEL_ANTREPO_TAKIP_STOK
	public class REEL_ANTREPO_TAKIP_STOK : GenerateTables
	{
		public REEL_ANTREPO_TAKIP_STOK(SqlCommand km) : base (km)
		{
		}
		[Description("int*")]
		public int adts_id
		{
			get;set;
		}
		/// <summary>
		/// The type text here is upper-case UNIQUEIDENTIFIER, while ApplicationSessions uses lower
		/// case.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid adts_guid
		{
			get;set;
		}
		[Description("datetime")]
		public DateTime adts_createdate
		{
			get;set;
		}
		[Description("int")]
		public int adts_createuser
		{
			get;set;
		}
		/// <summary>
		/// adts_lastupdate and adts_lastupuser are non-nullable, unlike the LastModified pair in
		/// the ADO classes.
		/// </summary>
		[Description("datetime")]
		public DateTime adts_lastupdate
		{
			get;set;
		}
		[Description("int")]
		public int adts_lastupuser
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid adts_oye_guid
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid adts_oyed_guid
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid adts_itt_guid
		{
			get;set;
		}
		[Description("nvarchar-100")]
		public string adts_projekodu
		{
			get;set;
		}
		[Description("nvarchar-100")]
		public string adts_stokkodu
		{
			get;set;
		}
		[Description("float")]
		public decimal adts_miktar
		{
			get;set;
		}
		/// <summary>
		/// Three quantity columns sit side by side, and nothing here relates adts_teslim_miktar or
		/// adts_yukleme_miktar to adts_miktar.
		/// </summary>
		[Description("float")]
		public decimal adts_teslim_miktar
		{
			get;set;
		}
		[Description("float")]
		public decimal adts_yukleme_miktar
		{
			get;set;
		}
		[Description("nvarchar-100")]
		public string adts_gtipno
		{
			get;set;
		}
		[Description("float")]
		public decimal adts_gumrukvergisiorani
		{
			get;set;
		}
		[Description("int")]
		public int adts_ilavegumruk
		{
			get;set;
		}
		[Description("float")]
		public decimal adts_ilavegumrukorani
		{
			get;set;
		}
		[Description("int")]
		public int adts_kdv
		{
			get;set;
		}

	}

	#endregion
}
