/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. Each row
 * pairs a sinav Guid with a brans Guid and holds an nvarchar-25 simge, an int sirano order number
 * and an int sorusayisi.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAV_BRANS_LISTESI : DalleDex.Structure.GenerateTables {
        public REEL_SINAV_BRANS_LISTESI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int sbl_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid sbl_guid{get;set;}
		[Description("datetime")]
		public DateTime sbl_createdate{get;set;}
		[Description("int")]
		public int sbl_createuser{get;set;}
		[Description("datetime")]
		public DateTime sbl_lastupdate{get;set;}
		[Description("int")]
		public int sbl_lastupuser{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid sbl_sinavguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid sbl_bransguid{get;set;}
		[Description("nvarchar-25")]
		public string sbl_simge{get;set;}
		[Description("int")]
		public int sbl_sirano{get;set;}
		/// <summary>
		/// Both int columns default to 0, so an unfilled row reports zero sorusayisi.
		/// </summary>
		[Description("int")]
		public int sbl_sorusayisi{get;set;}
	} 
}
