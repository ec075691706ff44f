/*
 * Describes a log row as properties paired with SQL type text. Its constructor forwards both the
 * SqlCommand and the create flag to GenerateTables, and no default is given here, so every caller
 * must choose that flag.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class MikroVehiclePlanningDetails_Log : GenerateTables
	{
		public MikroVehiclePlanningDetails_Log(SqlCommand km, bool create) : base(km, create) { }

		/// <summary>
		/// Id carries plain int type text, with no suffix marker.
		/// </summary>
		[Description("int")]
		public int Id { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		[Description("datetime2")]
		public DateTime CreatedDate { get; set; }
		/// <summary>
		/// The nullable audit columns share the type text of the non-nullable ones, so nullability
		/// lives only in the Nullable&lt;&gt; property types.
		/// </summary>
		[Description("int")]
		public Nullable<int> LastModifiedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> LastModifiedDate { get; set; }
		[Description("int")]
		public Nullable<int> DeletedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> DeletedDate { get; set; }
		[Description("bit")]
		public bool IsActive { get; set; }
		[Description("int")]
		public int MikroVehiclePlanningId { get; set; }
		[Description("uniqueidentifier")]
		public Guid SipGuid { get; set; }
		/// <summary>
		/// This date column sits on a DateTime property. An unset value is DateTime.MinValue, and
		/// the date type has no room for a time of day.
		/// </summary>
		[Description("date")]
		public DateTime SiparisTarihi { get; set; }
		[Description("date")]
		public DateTime TeslimTarihi { get; set; }
		[Description("nvarchar-50")]
		public string CariKod { get; set; }
		[Description("nvarchar-50")]
		public string StokKodu { get; set; }
		/// <summary>
		/// Both quantities are decimal properties described as float.
		/// </summary>
		[Description("float")]
		public decimal Miktar { get; set; }
		[Description("float")]
		public decimal PaletMiktari { get; set; }
		[Description("nvarchar-250")]
		public string Aciklama { get; set; }
		[Description("bit")]
		public bool EkPlan { get; set; }
	}
}
