/*
 * Declares one table row's columns as Description-tagged auto-properties, with the SqlCommand
 * handed to GenerateTables at construction.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OKULLAR : GenerateTables
	{
		public REEL_OKULLAR(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid okul_guid { get; set; }
		[Description("int*")]
		public int okul_id { get; set; }
		[Description("datetime")]
		public DateTime okul_createdate { get; set; }
		[Description("int")]
		public int okul_createuser { get; set; }
		[Description("datetime")]
		public DateTime okul_lastupdate { get; set; }
		[Description("int")]
		public int okul_lastupuser { get; set; }
		/// <summary>
		/// Four free-text nvarchar-max strings follow. None is required, and an unset instance
		/// holds null for each.
		/// </summary>
		[Description("nvarchar-max")]
		public string okul_kodu { get; set; }
		[Description("nvarchar-max")]
		public string okul_adi { get; set; }
		[Description("nvarchar-max")]
		public string okul_il { get; set; }
		[Description("nvarchar-max")]
		public string okul_ilce { get; set; }

	}
}
