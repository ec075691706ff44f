/*
 * Describes one applicant's school and class-level record as annotated properties on a
 * GenerateTables subclass. Unlike the other rows in this folder, its properties have no column
 * prefix, and its asterisked column is a Guid rather than an int.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI : DalleDex.Structure.GenerateTables {
        public REEL_SINAVA_BASVURAN_OGRENCI_OKULSINIFDUZEYBILGILERI(SqlCommand km) : base(km) { }
		
		/// <summary>
		/// The asterisk sits on this Guid, whereas in every other class here it marks the first int
		/// id column.
		/// </summary>
		[Description("UNIQUEIDENTIFIER*")]
		public Guid guid{get;set;}
		[Description("datetime")]
		public DateTime createdate{get;set;}
		[Description("int")]
		public int createuser{get;set;}
		[Description("datetime")]
		public DateTime lastupdate{get;set;}
		[Description("int")]
		public int lastupuser{get;set;}
		[Description("nvarchar-100")]
		public string subekodu{get;set;}
		[Description("nvarchar-100")]
		public string akademikyilkodu{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogrenciguid{get;set;}
		[Description("nvarchar-250")]
		public string okulduzeykodu{get;set;}
		[Description("nvarchar-250")]
		public string sinifduzeykodu{get;set;}
		/// <summary>
		/// Levels are kept here as nvarchar-250 codes, not as Guids as in
		/// REEL_OKULSINIFDUZEYBILGILERI, and gelecegiokul is an int id rather than a string.
		/// </summary>
		[Description("int")]
		public int gelecegiokulid{get;set;}
		[Description("bit")]
		public bool ogrencimiz{get;set;}
		[Description("int")]
		public int kayitnumarasi{get;set;}
		[Description("nvarchar-50")]
		public string sinifsubekodu{get;set;}
		[Description("bit")]
		public bool tesvikliogrenci{get;set;}
		[Description("nvarchar-100")]
		public string sinavtipi{get;set;}
	} 
}
