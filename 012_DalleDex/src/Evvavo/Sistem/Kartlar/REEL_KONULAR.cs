/*
 * Row model built like the other Kartlar classes: auto-properties tagged with SQL column types,
 * and a constructor that hands its SqlCommand to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_KONULAR : GenerateTables
	{
		public REEL_KONULAR(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid konu_guid { get; set; }
		[Description("int*")]
		public int konu_id { get; set; }
		[Description("datetime")]
		public DateTime konu_createdate { get; set; }
		[Description("int")]
		public int konu_createuser { get; set; }
		[Description("datetime")]
		public DateTime konu_lastupdate { get; set; }
		[Description("int")]
		public int konu_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string konu_akademikyil { get; set; }
		[Description("nvarchar-max")]
		public string konu_kodu { get; set; }
		[Description("nvarchar-max")]
		public string konu_adi { get; set; }
		/// <summary>
		/// konu_uniteguid, konu_dersguid, konu_sinifduzeyguid and konu_bransguid are independent
		/// Guids, and the class does not check that they agree.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid konu_uniteguid { get; set; }
		/// <summary>
		/// A plain int with no uniqueness rule here; an unset instance reads 0.
		/// </summary>
		[Description("int")]
		public int konu_sirano { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid konu_dersguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid konu_sinifduzeyguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid konu_bransguid { get; set; }
	}
}
