/*
 * Holds one record with the same columns as REEL_BOLGE_PLASIYERLERI plus an int BolgePlasiyerId,
 * as plain properties with no logic. Each Description text names a SQL Server column type, with an
 * nvarchar length after the hyphen, as in nvarchar-127. The constructor passes its SqlCommand
 * straight to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;


namespace DalleDex.SatisYonetimi.Operasyonlar{
		public class REEL_BOLGE_PLASIYER_DETAYLARI: GenerateTables
	{

        public REEL_BOLGE_PLASIYER_DETAYLARI(SqlCommand km)
            : base(km)
        {

        }
        	
		/// <summary>
		/// Id is the only property whose type text is int* rather than a bare type name.
		/// </summary>
		[Description("int*")]
		public System.Int32 Id { get; set; }
		
		[Description("int")]
		public System.Int32 CreatedBy { get; set; }
		
		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }
		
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
		
		[Description("int")]
		public System.Int32 BolgePlasiyerId { get; set; }
		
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
