/*
 * Row model carrying an int oplan_dersno, five Guid links and two nvarchar-max text columns, next
 * to the common id, Guid and create and update fields. Each column's SQL type is in a Description
 * attribute, and the SqlCommand goes to GenerateTables.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_ORTAK_YILLIK_PLAN : GenerateTables
	{
		public REEL_ORTAK_YILLIK_PLAN(SqlCommand km) : base(km) { }

		[Description("UNIQUEIDENTIFIER")]
		public Guid oplan_guid { get; set; }
		[Description("int*")]
		public int oplan_id { get; set; }
		[Description("datetime")]
		public DateTime oplan_createdate { get; set; }
		[Description("int")]
		public int oplan_createuser { get; set; }
		[Description("datetime")]
		public DateTime oplan_lastupdate { get; set; }
		[Description("int")]
		public int oplan_lastupuser { get; set; }
		/// <summary>
		/// oplan_dersno is an int, unlike the Guid ders links in REEL_KAZANIMLAR and
		/// REEL_ORTAK_YILLIK_PLAN_OZET; an unset instance reads 0.
		/// </summary>
		[Description("int")]
		public int oplan_dersno { get; set; }
		/// <summary>
		/// Has no guid suffix in its name, yet like oplan_konu, oplan_altkonu and oplan_kazanim it
		/// is typed Guid and tagged UNIQUEIDENTIFIER.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplan_unite { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplan_konu { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplan_altkonu { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplan_kazanim { get; set; }
		/// <summary>
		/// Its name follows REEL_ORTAK_YILLIK_PLAN_OZET's oplano_guid, but the class holds it only
		/// as a plain value with no lookup.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid oplan_ozetguid { get; set; }
		[Description("nvarchar-max")]
		public string oplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
		[Description("nvarchar-max")]
		public string oplan_unitede_gecen_kavramlar { get; set; }
	}
}
