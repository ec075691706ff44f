/*
 * Same pattern as the other Kartlar classes: SQL types in Description attributes over plain
 * auto-properties, and a constructor forwarding its SqlCommand to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OKUL_DUZEYLERI : GenerateTables
	{
		public REEL_OKUL_DUZEYLERI(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid od_guid { get; set; }
		[Description("int*")]
		public int od_id { get; set; }
		[Description("datetime")]
		public DateTime od_createdate { get; set; }
		[Description("int")]
		public int od_createuser { get; set; }
		[Description("datetime")]
		public DateTime od_lastupdate { get; set; }
		[Description("int")]
		public int od_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string od_kodu { get; set; }
		[Description("nvarchar-max")]
		public string od_adi { get; set; }
		[Description("int")]
		public int od_sirano { get; set; }
		/// <summary>
		/// A free string tagged nvarchar-max, not a Guid; no property in this class holds a Guid
		/// pointing to another row.
		/// </summary>
		[Description("nvarchar-max")]
		public string od_okulduzeygrubu { get; set; }
	}
}
