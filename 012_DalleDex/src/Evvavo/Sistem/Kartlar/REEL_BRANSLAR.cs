/*
 * Row model whose columns are Description-tagged properties. Construction hands a SqlCommand to
 * GenerateTables, and the class adds no logic of its own.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	/// <summary>
	/// Same shape as the other Kartlar classes: the "int*" id, a Guid, then int and datetime pairs
	/// named for create and last update.
	/// </summary>
	public class REEL_BRANSLAR : GenerateTables
	{
		public REEL_BRANSLAR(SqlCommand km) : base(km) { }

		[Description("int*")]
		public int brans_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid brans_guid { get; set; }
		[Description("datetime")]
		public DateTime brans_createdate { get; set; }
		[Description("int")]
		public int brans_createuser { get; set; }
		[Description("datetime")]
		public DateTime brans_lastupdate { get; set; }
		[Description("int")]
		public int brans_lastupuser { get; set; }
		/// <summary>
		/// brans_akademikyil and brans_sube are free strings tagged nvarchar-max, so no format or
		/// length is checked here.
		/// </summary>
		[Description("nvarchar-max")]
		public string brans_akademikyil { get; set; }
		[Description("nvarchar-max")]
		public string brans_sube { get; set; }
		[Description("nvarchar-max")]
		public string brans_kodu { get; set; }
		[Description("nvarchar-max")]
		public string brans_adi { get; set; }
		[Description("int")]
		public int brans_sirano { get; set; }
	}
}
