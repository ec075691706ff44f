/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. Each row
 * pairs a puan Guid and an int oturumno with a katsayi that is annotated float but typed decimal.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_PUAN_OTURUM_YUZDELERI : DalleDex.Structure.GenerateTables {
        public REEL_PUAN_OTURUM_YUZDELERI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int puanoturum_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puanoturum_guid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puanoturum_puanguid{get;set;}
		[Description("int")]
		public int puanoturum_oturumno{get;set;}
		[Description("float")]
		public decimal puanoturum_katsayi{get;set;}
	} 
}
