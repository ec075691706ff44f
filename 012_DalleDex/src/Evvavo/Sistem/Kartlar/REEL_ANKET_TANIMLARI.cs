/*
 * Declares one table row's columns as public auto-properties on top of GenerateTables. Each
 * property carries a Description attribute whose text gives a SQL Server-style column type, so the
 * column type sits in that string rather than in the C# type. The class's only behaviour is the
 * constructor handing its SqlCommand to the base.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;

using System.ComponentModel;

namespace DalleDex.Evvavo.Sistem.Kartlar
{
	public class REEL_ANKET_TANIMLARI : GenerateTables
	{
		/// <summary>
		/// The command goes only to the base constructor; this class keeps no field of its own for
		/// it.
		/// </summary>
		public REEL_ANKET_TANIMLARI(SqlCommand km) : base(km) { }

		/// <summary>
		/// Tagged "int*" rather than plain "int". That asterisked tag sits on the id property of
		/// each of these Kartlar classes and on no other property.
		/// </summary>
		[Description("int*")]
		public int anket_id { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid anket_guid { get; set; }
		[Description("datetime")]
		public DateTime anket_createdate { get; set; }
		[Description("int")]
		public int anket_createuser { get; set; }
		[Description("datetime")]
		public DateTime anket_lastupdate { get; set; }
		[Description("int")]
		public int anket_lastupuser { get; set; }
		[Description("nvarchar-max")]
		public string anket_adi { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid anket_okulduzeyi_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid anket_sinifduzeyi_guid { get; set; }
		[Description("nvarchar-max")]
		public string anket_akademikyil { get; set; }
		[Description("nvarchar-max")]
		public string anket_sube { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid anket_sinif_sube_sube { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid anket_ogrenci_guid { get; set; }
		[Description("UNIQUEIDENTIFIER")]
		public Guid anket_grup_guid { get; set; }
		/// <summary>
		/// An unset DateTime holds DateTime.MinValue, which is earlier than the SQL Server datetime
		/// type can store, so this and anket_bitistarihi need real values before being written as
		/// datetime; the class never compares the two.
		/// </summary>
		[Description("datetime")]
		public DateTime anket_baslangictarihi { get; set; }
		[Description("datetime")]
		public DateTime anket_bitistarihi { get; set; }
	}
}
