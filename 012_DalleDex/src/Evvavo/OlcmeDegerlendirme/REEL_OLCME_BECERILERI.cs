/*
 * Describes a small table as annotated properties on a GenerateTables subclass: an id and guid,
 * four audit columns for creation and update, and a single nvarchar-100 text column, bec_aciklama.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_OLCME_BECERILERI : DalleDex.Structure.GenerateTables {
        public REEL_OLCME_BECERILERI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int bec_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid bec_guid{get;set;}
		[Description("datetime")]
		public DateTime bec_createdate{get;set;}
		[Description("int")]
		public int bec_createuser{get;set;}
		[Description("datetime")]
		public DateTime bec_lastupdate{get;set;}
		[Description("int")]
		public int bec_lastupuser{get;set;}
		[Description("nvarchar-100")]
		public string bec_aciklama{get;set;}
	} 
}
