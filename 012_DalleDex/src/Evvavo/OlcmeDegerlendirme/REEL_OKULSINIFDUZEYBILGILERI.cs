/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass, which
 * receives the SqlCommand from the constructor. The row mixes nvarchar code strings (subekodu,
 * akademikyilkodu, gelecegiokul) with Guid links to okulduzey, sinifduzey, ogrenci, sinifsube and
 * alan.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_OKULSINIFDUZEYBILGILERI : DalleDex.Structure.GenerateTables {
        public REEL_OKULSINIFDUZEYBILGILERI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int ogrdzy_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrdzy_guid{get;set;}
		[Description("datetime")]
		public DateTime ogrdzy_createdate{get;set;}
		[Description("int")]
		public int ogrdzy_createuser{get;set;}
		[Description("datetime")]
		public DateTime ogrdzy_lastupdate{get;set;}
		[Description("int")]
		public int ogrdzy_lastupuser{get;set;}
		/// <summary>
		/// The nvarchar-100 strings default to null, but the Guid columns default to Guid.Empty and
		/// the int and DateTime audit columns default to 0 and DateTime.MinValue. Code that reads
		/// an unset row has to handle these different kinds of empty values.
		/// </summary>
		[Description("nvarchar-100")]
		public string ogrdzy_subekodu{get;set;}
		[Description("nvarchar-100")]
		public string ogrdzy_akademikyilkodu{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrdzy_okulduzeyguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrdzy_sinifduzeyguid{get;set;}
		[Description("nvarchar-100")]
		public string ogrdzy_gelecegiokul{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrdzy_ogrenciguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrdzy_sinifsubeguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrdzy_alanguid{get;set;}
	} 
}
