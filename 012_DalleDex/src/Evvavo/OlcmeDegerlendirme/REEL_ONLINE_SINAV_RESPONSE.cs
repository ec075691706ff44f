/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass, whose
 * constructor forwards the SqlCommand to the base. The row ties a response_userid to an oturum
 * Guid and a cvpms Guid, and stores response_cevap as an nvarchar-2 string.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_ONLINE_SINAV_RESPONSE : DalleDex.Structure.GenerateTables {
        public REEL_ONLINE_SINAV_RESPONSE(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int response_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid response_guid{get;set;}
		[Description("datetime")]
		public DateTime response_createdate{get;set;}
		[Description("datetime")]
		public DateTime response_lastupdate{get;set;}
		/// <summary>
		/// Unlike most rows here, which have a createuser and lastupuser pair, this row has a
		/// single user column, response_userid.
		/// </summary>
		[Description("int")]
		public int response_userid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid response_oturumguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid response_cvpmsguid{get;set;}
		[Description("nvarchar-2")]
		public string response_cevap{get;set;}
	} 
}
