/*
 * Lists columns as typed properties with SQL type text in Description attributes and passes the
 * SqlCommand to GenerateTables through the single-argument base constructor.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class LANVEVIK_BIRIMLERI_Log : GenerateTables
	{
		public LANVEVIK_BIRIMLERI_Log(SqlCommand km) : base(km) { }

		/// <summary>
		/// Only br_id has a suffix on its int type text.
		/// </summary>
		[Description("int$")]
		public int br_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid br_guid { get; set; }
		[Description("datetime")]
		public DateTime br_createdate { get; set; }
		[Description("int")]
		public int br_createuser { get; set; }
		[Description("datetime")]
		public DateTime br_lastupdate { get; set; }
		[Description("int")]
		public int br_lastupuser { get; set; }
		[Description("nvarchar-50")]
		public string br_stokkodu { get; set; }
		[Description("int")]
		public int br_birimno { get; set; }
		[Description("nvarchar-25")]
		public string br_birimadi { get; set; }
		/// <summary>
		/// From here through br_yukseklik, the type text is float while each property is decimal.
		/// </summary>
		[Description("float")]
		public decimal br_katsayi { get; set; }
		[Description("float")]
		public decimal br_agirlik { get; set; }
		[Description("float")]
		public decimal br_dara { get; set; }
		[Description("float")]
		public decimal br_en { get; set; }
		[Description("float")]
		public decimal br_boy { get; set; }
		[Description("float")]
		public decimal br_yukseklik { get; set; }
		/// <summary>
		/// The last three columns lack the br_ prefix the others share. This tinyint column is a
		/// byte, so it holds 0 to 255.
		/// </summary>
		[Description("tinyint")]
		public byte OtomatikBarkodOlustur { get; set; }
		[Description("bit")]
		public bool OtomatikBarkodVerildi { get; set; }
		[Description("nvarchar-63")]
		public string BarkodNumarasi { get; set; }
	}
}
