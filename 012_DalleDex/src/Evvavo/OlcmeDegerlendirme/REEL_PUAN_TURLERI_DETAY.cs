/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. Each row
 * links a puan Guid to a ders Guid with an order number and a katsayi that is typed decimal but
 * annotated float.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_PUAN_TURLERI_DETAY : DalleDex.Structure.GenerateTables {
        public REEL_PUAN_TURLERI_DETAY(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int puandty_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puandty_guid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puandty_puanguid{get;set;}
		[Description("int")]
		public int puandty_sirano{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puandty_dersguid{get;set;}
		[Description("float")]
		public decimal puandty_katsayi{get;set;}
	} 
}
