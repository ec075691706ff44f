/*
 * Holds one record of ceg_-prefixed columns as plain properties with no logic: an id, a guid,
 * create and last-update stamps with user ids, a 25-character ceg_carikod, a date, an int
 * ceg_durum, an nvarchar-max ceg_hata and a send time. The Description texts name the SQL types,
 * here datetime rather than datetime2.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;


namespace DalleDex.SatisYonetimi.Operasyonlar{
		public class REEL_CARIEKSTREGOREVLERI: GenerateTables
	{

        public REEL_CARIEKSTREGOREVLERI(SqlCommand km)
            : base(km)
        {

        }
        		
		[Description("int*")]
		public System.Int32 ceg_id { get; set; }
		
		/// <summary>
		/// The new modifier hides any inherited member of the same name.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public new System.Guid ceg_guid { get; set; }
		
		[Description("datetime")]
		public System.DateTime ceg_createdate { get; set; }
		
		[Description("int")]
		public System.Int32 ceg_createuser { get; set; }
		
		[Description("datetime")]
		public System.DateTime ceg_lastupdate { get; set; }
		
		[Description("int")]
		public System.Int32 ceg_lastupuser { get; set; }
		
		[Description("nvarchar-25")]
		public System.String ceg_carikod { get; set; }
		
		[Description("datetime")]
		public System.DateTime ceg_tarih { get; set; }
		
		[Description("int")]
		public System.Int32 ceg_durum { get; set; }
		
		[Description("nvarchar-max")]
		public System.String ceg_hata { get; set; }
		
		[Description("datetime")]
		public System.DateTime ceg_gonderimzamani { get; set; }
		
        



	}

}
