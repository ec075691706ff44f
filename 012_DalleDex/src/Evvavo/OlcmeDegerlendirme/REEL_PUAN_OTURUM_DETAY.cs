/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. The row links
 * a puan Guid, a puantur Guid and a ders Guid, and adds an order number (sirano), an int
 * hesaplamatipi and a katsayi.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_PUAN_OTURUM_DETAY : DalleDex.Structure.GenerateTables {
        public REEL_PUAN_OTURUM_DETAY(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int puanoturumdty_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puanoturumdty_guid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puanoturumdty_puanguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puanoturumdty_puanturguid{get;set;}
		[Description("int")]
		public int puanoturumdty_sirano{get;set;}
		[Description("int")]
		public int puanoturumdty_hesaplamatipi{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid puanoturumdty_dersguid{get;set;}
		/// <summary>
		/// The annotation says float while the property is decimal; any conversion between the two
		/// has to happen outside this class.
		/// </summary>
		[Description("float")]
		public decimal puanoturumdty_katsayi{get;set;}
	} 
}
