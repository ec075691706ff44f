/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass, which
 * receives the SqlCommand. Next to the audit columns, the row holds subekodu, akademikyil and adi
 * strings, a minimum and maximum typed decimal but annotated float, an int hesaplamatipi, and a
 * bool coklupuan.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_PUAN_TURLERI : DalleDex.Structure.GenerateTables {
        public REEL_PUAN_TURLERI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int puan_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puan_guid{get;set;}
		[Description("datetime")]
		public DateTime puan_createdate{get;set;}
		[Description("int")]
		public int puan_createuser{get;set;}
		[Description("datetime")]
		public DateTime puan_lastupdate{get;set;}
		[Description("int")]
		public int puan_lastupuser{get;set;}
		[Description("nvarchar-max")]
		public string puan_subekodu{get;set;}
		[Description("nvarchar-max")]
		public string puan_akademikyil{get;set;}
		[Description("nvarchar-max")]
		public string puan_adi{get;set;}
		/// <summary>
		/// Nothing in this class checks that puan_minimum is at most puan_maximum; both default to
		/// 0 when unset.
		/// </summary>
		[Description("float")]
		public decimal puan_minimum{get;set;}
		[Description("float")]
		public decimal puan_maximum{get;set;}
		[Description("int")]
		public int puan_hesaplamatipi{get;set;}
		[Description("bit")]
		public bool puan_coklupuan{get;set;}
	} 
}
