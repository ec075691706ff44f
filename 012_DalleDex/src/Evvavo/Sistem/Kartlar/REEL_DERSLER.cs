/*
 * Property set mirroring one table row. Each column's SQL type is written in a Description
 * attribute, and the SqlCommand is passed through to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_DERSLER : GenerateTables
	{
		public REEL_DERSLER(SqlCommand km) : base(km) { }

		[Description("int*")]
		public int ders_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ders_guid { get; set; }
		[Description("datetime")]
		public DateTime ders_createdate { get; set; }
		[Description("int")]
		public int ders_createuser { get; set; }
		[Description("datetime")]
		public DateTime ders_lastupdate { get; set; }
		[Description("int")]
		public int ders_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string ders_kodu { get; set; }
		[Description("nvarchar-max")]
		public string ders_adi { get; set; }
		[Description("int")]
		public int ders_sirano { get; set; }
		/// <summary>
		/// Held as a bare Guid; the class does not look up or verify the record it names.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid ders_bransguid { get; set; }
		/// <summary>
		/// A C# bool tagged "bit", so the column's two states map to false and true; an unset
		/// instance reads false.
		/// </summary>
		[Description("bit")]
		public bool ders_odevlendirilecek { get; set; }
		[Description("nvarchar-max")]
		public string ders_diskaynakkodu { get; set; }





	}
}
