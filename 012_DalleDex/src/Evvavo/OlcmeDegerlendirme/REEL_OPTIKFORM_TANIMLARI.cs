/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass, whose
 * constructor only forwards the SqlCommand. Next to the id, guid and audit columns, the row has
 * three text columns, akademikyil, sube and adi, all annotated nvarchar-max.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_OPTIKFORM_TANIMLARI : DalleDex.Structure.GenerateTables {
        public REEL_OPTIKFORM_TANIMLARI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int optik_form_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid optik_form_guid{get;set;}
		[Description("datetime")]
		public DateTime optik_form_createdate{get;set;}
		[Description("int")]
		public int optik_form_createuser{get;set;}
		[Description("datetime")]
		public DateTime optik_form_lastupdate{get;set;}
		[Description("int")]
		public int optik_form_lastupuser{get;set;}
		/// <summary>
		/// These three strings are annotated nvarchar-max rather than with a numbered length, and
		/// they stay null until assigned.
		/// </summary>
		[Description("nvarchar-max")]
		public string optik_form_akademikyil{get;set;}
		[Description("nvarchar-max")]
		public string optik_form_sube{get;set;}
		[Description("nvarchar-max")]
		public string optik_form_adi{get;set;}
	} 
}
