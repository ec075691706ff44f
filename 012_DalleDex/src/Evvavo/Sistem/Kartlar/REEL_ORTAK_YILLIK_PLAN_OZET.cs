/*
 * Describes one table row holding an akademikyil string, four Guid links, a code, a name and an
 * int hour figure. SQL types sit in Description attributes, and the SqlCommand is handed to
 * GenerateTables at construction.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_ORTAK_YILLIK_PLAN_OZET : GenerateTables
	{
		public REEL_ORTAK_YILLIK_PLAN_OZET(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid oplano_guid { get; set; }
		[Description("int*")]
		public int oplano_id { get; set; }
		[Description("datetime")]
		public DateTime oplano_createdate { get; set; }
		[Description("int")]
		public int oplano_createuser { get; set; }
		[Description("datetime")]
		public DateTime oplano_lastupdate { get; set; }
		[Description("int")]
		public int oplano_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string oplano_akademikyil { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplano_sinifduzeyiguid { get; set; }
		/// <summary>
		/// Like oplano_sinifduzeyiguid, this is a bare Guid with no lookup behind it here.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplano_sinifdsubeguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplano_dersguid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplano_bransguid { get; set; }
		[Description("nvarchar-max")]
		public string oplano_kodu { get; set; }
		[Description("nvarchar-max")]
		public string oplano_adi { get; set; }
		/// <summary>
		/// An int, so assigning REEL_OGRETMENLER's decimal ogretmen_yillik_ders_saati to it needs
		/// an explicit cast, and that cast drops any fraction, for example 36.5 becomes 36.
		/// </summary>
		[Description("int")]
		public int oplano_yillik_ders_saati { get; set; }
	}
}
