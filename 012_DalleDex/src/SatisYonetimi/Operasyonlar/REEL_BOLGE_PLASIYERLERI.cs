/*
 * Holds one record as plain read-write properties with no logic of its own: an Id, creation,
 * modification and deletion columns, an IsActive flag, the BolgeKodu and PlasiyerKodu codes and a
 * BaslangicTarihi/BitisTarihi pair. Each property's Description text names a SQL Server column
 * type, and the constructor only hands its SqlCommand to the GenerateTables base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;


namespace DalleDex.SatisYonetimi.Operasyonlar{
		public class REEL_BOLGE_PLASIYERLERI: GenerateTables
	{

        public REEL_BOLGE_PLASIYERLERI(SqlCommand km)
            : base(km)
        {

        }
        	[Description("int*")]
		public System.Int32 Id { get; set; }
		
		[Description("int")]
		public System.Int32 CreatedBy { get; set; }
		
		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }
		
		/// <summary>
		/// Nullable, unlike CreatedBy and CreatedDate, which hold 0 and DateTime.MinValue if never
		/// set.
		/// </summary>
		[Description("int")]
		public System.Int32? LastModifiedBy { get; set; }
		
		[Description("datetime2")]
		public System.DateTime? LastModifiedDate { get; set; }
		
		[Description("int")]
		public System.Int32? DeletedBy { get; set; }
		
		[Description("datetime2")]
		public System.DateTime? DeletedDate { get; set; }
		
		[Description("bit")]
		public System.Boolean IsActive { get; set; }
		
		[Description("nvarchar-127")]
		public System.String BolgeKodu { get; set; }
		
		[Description("nvarchar-127")]
		public System.String PlasiyerKodu { get; set; }
		
		[Description("datetime2")]
		public System.DateTime BaslangicTarihi { get; set; }
		
		[Description("datetime2")]
		public System.DateTime BitisTarihi { get; set; }
		




	}

}
