/*
 * Describes one row of a table: each public property carries a Description string naming a SQL
 * column type, and the constructor hands its SqlCommand straight to the GenerateTables base. Any
 * reading, writing or use of the annotations has to come from that base, because this class holds
 * no logic of its own.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_MASTER_CEVAP_ANAHTARI_ESLENIK : DalleDex.Structure.GenerateTables {
        public REEL_MASTER_CEVAP_ANAHTARI_ESLENIK(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int cvpes_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpes_guid{get;set;}
		[Description("datetime")]
		public DateTime cvpes_createdate{get;set;}
		[Description("int")]
		public int cvpes_createuser{get;set;}
		[Description("datetime")]
		public DateTime cvpes_lastupdate{get;set;}
		[Description("int")]
		public int cvpes_lastupuser{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid cvpes_cvpmsguid{get;set;}
		/// <summary>
		/// The annotation reads nvarchar-2, but nothing in this class checks a string's length
		/// against the number after the hyphen, so any bound has to be enforced wherever the
		/// annotations are read.
		/// </summary>
		[Description("nvarchar-2")]
		public string cvpes_kitapcikadi{get;set;}
		[Description("int")]
		public int cvpes_eslemeno{get;set;}
	} 
}
