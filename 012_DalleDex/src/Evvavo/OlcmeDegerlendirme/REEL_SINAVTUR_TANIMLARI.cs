/*
 * Describes a small table as annotated properties on a GenerateTables subclass: an id, a guid,
 * audit columns, and one nvarchar-max name column, sinav_tur_adi.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAVTUR_TANIMLARI : DalleDex.Structure.GenerateTables {
        public REEL_SINAVTUR_TANIMLARI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int sinav_tur_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid sinav_tur_guid{get;set;}
		[Description("datetime")]
		public DateTime sinav_tur_createdate{get;set;}
		[Description("int")]
		public int sinav_tur_createuser{get;set;}
		[Description("datetime")]
		public DateTime sinav_tur_lastupdate{get;set;}
		[Description("int")]
		public int sinav_tur_lastupuser{get;set;}
		[Description("nvarchar-max")]
		public string sinav_tur_adi{get;set;}
	} 
}
