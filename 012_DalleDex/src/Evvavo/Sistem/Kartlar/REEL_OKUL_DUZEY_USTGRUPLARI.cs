/*
 * Holds code, name and odu_sirano columns of one table row plus the common id, Guid and create and
 * update fields, each tagged with a SQL type. The SqlCommand passes to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OKUL_DUZEY_USTGRUPLARI : GenerateTables
	{
		public REEL_OKUL_DUZEY_USTGRUPLARI(SqlCommand km) : base(km) { }

		/// <summary>
		/// The id is declared first here, while REEL_OKUL_DUZEYLERI lists its Guid first; both
		/// orders appear among these classes.
		/// </summary>
		[Description("int*")]
		public int odu_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid odu_guid { get; set; }
		[Description("datetime")]
		public DateTime odu_createdate { get; set; }
		[Description("int")]
		public int odu_createuser { get; set; }
		[Description("datetime")]
		public DateTime odu_lastupdate { get; set; }
		[Description("int")]
		public int odu_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string odu_kodu { get; set; }
		[Description("nvarchar-max")]
		public string odu_adi { get; set; }
		[Description("int")]
		public int odu_sirano { get; set; }
	}
}
