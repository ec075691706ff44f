/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. The
 * constructor only forwards the SqlCommand to the base. Four of the properties are Guid links
 * named unite, konu, altkonu and kazanim, and one more, cvpkonu_cvpmsguid, carries the same
 * cvpmsguid suffix found in the other cevap anahtari file.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_MASTER_CEVAP_ANAHTARI_KONULAR : DalleDex.Structure.GenerateTables {
        public REEL_MASTER_CEVAP_ANAHTARI_KONULAR(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int cvpkonu_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpkonu_guid{get;set;}
		[Description("datetime")]
		public DateTime cvpkonu_createdate{get;set;}
		[Description("int")]
		public int cvpkonu_createuser{get;set;}
		[Description("datetime")]
		public DateTime cvpkonu_lastupdate{get;set;}
		[Description("int")]
		public int cvpkonu_lastupuser{get;set;}
		/// <summary>
		/// Guid properties default to Guid.Empty when never assigned, so a row built without
		/// setting these links still carries a value, not null, for every link column.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpkonu_cvpmsguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpkonu_uniteguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpkonu_konuguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpkonu_altkonuguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpkonu_kazanimguid{get;set;}
	} 
}
