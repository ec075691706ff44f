/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. Each row ties
 * a sinav, a puantur, an ogrenci and an oturum Guid to a puan that is typed decimal but annotated
 * float, and to an int genelsiralama.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAV_COKLU_PUAN : DalleDex.Structure.GenerateTables {
        public REEL_SINAV_COKLU_PUAN(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int puancok_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puancok_guid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puancok_sinavguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puancok_puanturguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puancok_ogrenciguid{get;set;}
		[Description("float")]
		public decimal puancok_puan{get;set;}
		/// <summary>
		/// Defaults to 0 when unset; nothing in this class computes the ranking from puancok_puan.
		/// </summary>
		[Description("int")]
		public int puancok_genelsiralama{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puancok_oturumguid{get;set;}
	} 
}
