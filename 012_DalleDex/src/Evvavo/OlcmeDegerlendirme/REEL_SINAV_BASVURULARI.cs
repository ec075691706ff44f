/*
 * Describes one application row as annotated properties on a GenerateTables subclass. Each row
 * links to a sinav by Guid and holds ogrencino, tcno, ad, soyad and subekodu strings with
 * annotated lengths from 15 to 150.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAV_BASVURULARI : DalleDex.Structure.GenerateTables {
        public REEL_SINAV_BASVURULARI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int bas_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid bas_guid{get;set;}
		[Description("datetime")]
		public DateTime bas_createdate{get;set;}
		[Description("int")]
		public int bas_createuser{get;set;}
		[Description("datetime")]
		public DateTime bas_lastupdate{get;set;}
		[Description("int")]
		public int bas_lastupuser{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid bas_sinavguid{get;set;}
		[Description("nvarchar-25")]
		public string bas_ogrencino{get;set;}
		[Description("nvarchar-25")]
		public string bas_tcno{get;set;}
		[Description("nvarchar-150")]
		public string bas_ad{get;set;}
		[Description("nvarchar-150")]
		public string bas_soyad{get;set;}
		[Description("nvarchar-15")]
		public string bas_subekodu{get;set;}
		/// <summary>
		/// The kitapcik type is held as a Guid link, not as text; unset, it reads Guid.Empty.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid bas_kitapcikturu{get;set;}
	} 
}
