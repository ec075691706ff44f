/*
 * Describes the REEL_ITHALAT_TAKIP_STOK table with itts_ prefixed properties that match the
 * REEL_ANTREPO_TAKIP_STOK columns, except that there is one quantity column. Each property is
 * tagged with its SQL type. The constructor hands only the SqlCommand to GenerateTables, and there
 * is no ToEntityModel.
 */
namespace DalleDex.DisTicaretYonetimi
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class REEL_ITHALAT_TAKIP_STOK
	public class REEL_ITHALAT_TAKIP_STOK : GenerateTables
	{
		public REEL_ITHALAT_TAKIP_STOK(SqlCommand km) : base (km)
		{
		}
		/// <summary>
		/// The int id carries the asterisk, as adts_id does in the matching class.
		/// </summary>
		[Description("int*")]
		public int itts_id
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid itts_guid
		{
			get;set;
		}
		[Description("datetime")]
		public DateTime itts_createdate
		{
			get;set;
		}
		[Description("int")]
		public int itts_createuser
		{
			get;set;
		}
		[Description("datetime")]
		public DateTime itts_lastupdate
		{
			get;set;
		}
		[Description("int")]
		public int itts_lastupuser
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid itts_oye_guid
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid itts_oyed_guid
		{
			get;set;
		}
		[Description("UNIQUEIDENTIFIER")]
		public Guid itts_itt_guid
		{
			get;set;
		}
		[Description("nvarchar-100")]
		public string itts_projekodu
		{
			get;set;
		}
		[Description("nvarchar-100")]
		public string itts_stokkodu
		{
			get;set;
		}
		/// <summary>
		/// This is a single quantity column, where REEL_ANTREPO_TAKIP_STOK also has
		/// adts_teslim_miktar and adts_yukleme_miktar.
		/// </summary>
		[Description("float")]
		public decimal itts_miktar
		{
			get;set;
		}
		[Description("nvarchar-100")]
		public string itts_gtipno
		{
			get;set;
		}
		[Description("float")]
		public decimal itts_gumrukvergisiorani
		{
			get;set;
		}
		/// <summary>
		/// itts_ilavegumruk is int, while itts_ilavegumrukorani is decimal with float as its type
		/// text.
		/// </summary>
		[Description("int")]
		public int itts_ilavegumruk
		{
			get;set;
		}
		[Description("float")]
		public decimal itts_ilavegumrukorani
		{
			get;set;
		}
		[Description("int")]
		public int itts_kdv
		{
			get;set;
		}

	}

	#endregion
}
