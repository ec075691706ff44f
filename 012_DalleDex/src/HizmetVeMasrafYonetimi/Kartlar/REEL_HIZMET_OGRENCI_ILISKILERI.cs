/*
 * Declares a record shape whose public properties each carry SQL-style column type text in a
 * Description attribute, and hands the SqlCommand given to its constructor to the GenerateTables
 * base; nothing here reads or writes data itself.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.HizmetVeMasrafYonetimi.Kartlar
{
	public class REEL_HIZMET_OGRENCI_ILISKILERI : GenerateTables
	{
		public REEL_HIZMET_OGRENCI_ILISKILERI(SqlCommand km) : base(km) { }

		/// <summary>
		/// ho_id is the only property whose type text has a suffix after int.
		/// </summary>
		[Description("int*")]
		public int ho_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ho_guid { get; set; }
		[Description("datetime")]
		public DateTime ho_createdate { get; set; }
		[Description("int")]
		public int ho_createuser { get; set; }
		[Description("datetime")]
		public DateTime ho_lastupdate { get; set; }
		[Description("int")]
		public int ho_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string ho_hizmetkodu { get; set; }
		[Description("nvarchar-max")]
		public string ho_akademikyil { get; set; }
		[Description("nvarchar-max")]
		public string ho_subekodu { get; set; }
		[Description("nvarchar-max")]
		public string ho_okulduzeyi { get; set; }
		[Description("nvarchar-max")]
		public string ho_sinifduzeyi { get; set; }
	}
}
