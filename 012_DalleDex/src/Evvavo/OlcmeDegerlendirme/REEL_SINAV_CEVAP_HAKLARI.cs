/*
 * Describes a four-column row as annotated properties on a GenerateTables subclass: an id, a sinav
 * Guid, a dagilimana Guid and an int userid, with no audit columns.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAV_CEVAP_HAKLARI : DalleDex.Structure.GenerateTables {
        public REEL_SINAV_CEVAP_HAKLARI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int sinav_hak_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid sinav_hak_sinavguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid sinav_hak_dagilimanaguid{get;set;}
		[Description("int")]
		public int sinav_hak_userid{get;set;}
	} 
}
