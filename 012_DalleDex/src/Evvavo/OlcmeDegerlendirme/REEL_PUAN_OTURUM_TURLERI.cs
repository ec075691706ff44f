/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass: a puan Guid
 * link, an int oturumno and a name of up to the nvarchar-50 annotation.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_PUAN_OTURUM_TURLERI : DalleDex.Structure.GenerateTables {
        public REEL_PUAN_OTURUM_TURLERI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int puantur_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puantur_guid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puantur_puanguid{get;set;}
		[Description("int")]
		public int puantur_oturumno{get;set;}
		[Description("nvarchar-50")]
		public string puantur_adi{get;set;}
	} 
}
