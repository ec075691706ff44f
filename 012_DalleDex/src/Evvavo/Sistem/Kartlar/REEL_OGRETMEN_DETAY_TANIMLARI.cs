/*
 * Row shape made of four Guid references plus the usual id, Guid and create and update properties,
 * each carrying its SQL type in a Description attribute. The constructor passes the SqlCommand to
 * GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_OGRETMEN_DETAY_TANIMLARI : GenerateTables
	{
		public REEL_OGRETMEN_DETAY_TANIMLARI(SqlCommand km) : base(km) { }

		[Description("int*")]
		public int ogretmen_detay_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogretmen_detay_guid { get; set; }
		[Description("datetime")]
		public DateTime ogretmen_detay_createdate { get; set; }
		[Description("int")]
		public int ogretmen_detay_createuser { get; set; }
		[Description("datetime")]
		public DateTime ogretmen_detay_lastupdate { get; set; }
		[Description("int")]
		public int ogretmen_detay_lastupuser { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogretmen_detay_bransguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogretmen_detay_dersguid { get; set; }
		/// <summary>
		/// Drops the ogretmen_detay_ prefix and has exactly the same name as REEL_OGRETMENLER's key
		/// property. The two classes are independent, so nothing here checks that the value exists
		/// there.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogretmen_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogretmen_okulduzeyiguid { get; set; }
	}
}
