/*
 * Column-per-property model of a table row that carries a string code and name, an int
 * kazanim_sirano and six Guid links. Each column's SQL type is kept in a Description attribute,
 * and the SqlCommand is passed to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_KAZANIMLAR : GenerateTables
	{
		public REEL_KAZANIMLAR(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_guid { get; set; }
		[Description("int*")]
		public int kazanim_id { get; set; }
		[Description("datetime")]
		public DateTime kazanim_createdate { get; set; }
		[Description("int")]
		public int kazanim_createuser { get; set; }
		[Description("datetime")]
		public DateTime kazanim_lastupdate { get; set; }
		[Description("int")]
		public int kazanim_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string kazanim_akademikyil { get; set; }
		[Description("nvarchar-max")]
		public string kazanim_kodu { get; set; }
		[Description("nvarchar-max")]
		public string kazanim_adi { get; set; }
		/// <summary>
		/// Six separate Guid links (unite, konu, altkonu, ders, sinifduzey, brans) sit side by
		/// side. REEL_KONULAR repeats four of them, and no property here checks that they agree.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_uniteguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_konuguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_altkonuguid { get; set; }
		/// <summary>
		/// A plain int with no uniqueness or range rule in this class; an unset instance reads 0.
		/// </summary>
		[Description("int")]
		public int kazanim_sirano { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_dersguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_sinifduzeyguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid kazanim_bransguid { get; set; }
	}
}
