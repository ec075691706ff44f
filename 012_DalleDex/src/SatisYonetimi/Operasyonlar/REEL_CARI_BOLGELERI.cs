/*
 * Holds one record as plain properties with no logic: Id, creation, modification and deletion
 * columns, IsActive, BolgeKodu, CariKodu, an int AdresNo and a BaslangicTarihi, followed by
 * fifteen bit flags. The Description text on each property names its SQL Server type, and the
 * constructor only forwards its SqlCommand to the GenerateTables base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;


namespace DalleDex.SatisYonetimi.Operasyonlar{
		public class REEL_CARI_BOLGELERI: GenerateTables
	{
        public REEL_CARI_BOLGELERI(SqlCommand km)
            : base(km)
        {

        }
        
		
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
		
		/// <summary>
		/// Declared nvarchar-128, while the BolgeKodu of the REEL_BOLGE_PLASIYER classes uses
		/// nvarchar-127.
		/// </summary>
		[Description("nvarchar-128")]
		public System.String BolgeKodu { get; set; }
		
		[Description("nvarchar-128")]
		public System.String CariKodu { get; set; }
		
		[Description("int")]
		public System.Int32 AdresNo { get; set; }
		
		[Description("datetime2")]
		public System.DateTime BaslangicTarihi { get; set; }
		
		/// <summary>
		/// First of seven bit flags, Pazartesi through Pazar, one per weekday name; nothing in this
		/// class reads them.
		/// </summary>
		[Description("bit")]
		public System.Boolean Pazartesi { get; set; }
		
		[Description("bit")]
		public System.Boolean Sali { get; set; }
		
		[Description("bit")]
		public System.Boolean Carsamba { get; set; }
		
		[Description("bit")]
		public System.Boolean Persembe { get; set; }
		
		[Description("bit")]
		public System.Boolean Cuma { get; set; }
		
		[Description("bit")]
		public System.Boolean Cumartesi { get; set; }
		
		[Description("bit")]
		public System.Boolean Pazar { get; set; }
		
		/// <summary>
		/// A second, separate set of the same seven weekday names with a 2 suffix; each is stored
		/// on its own, and nothing here links it to the first set.
		/// </summary>
		[Description("bit")]
		public System.Boolean Pazartesi2 { get; set; }
		
		[Description("bit")]
		public System.Boolean Sali2 { get; set; }
		
		[Description("bit")]
		public System.Boolean Carsamba2 { get; set; }
		
		[Description("bit")]
		public System.Boolean Persembe2 { get; set; }
		
		[Description("bit")]
		public System.Boolean Cuma2 { get; set; }
		
		[Description("bit")]
		public System.Boolean Cumartesi2 { get; set; }
		
		[Description("bit")]
		public System.Boolean Pazar2 { get; set; }
		
		[Description("bit")]
		public System.Boolean onbesgunlukrut { get; set; }
		




	}

}
