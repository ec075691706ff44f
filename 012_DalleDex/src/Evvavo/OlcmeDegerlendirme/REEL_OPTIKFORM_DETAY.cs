/*
 * Describes one row of a table as annotated properties on a GenerateTables subclass. Each row
 * links to an optik form by Guid and holds a bit flag, a field name, a test number, and two ints
 * named baslangic and uzunluk.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_OPTIKFORM_DETAY : DalleDex.Structure.GenerateTables {
        public REEL_OPTIKFORM_DETAY(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int optikdty_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid optikdty_guid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid optikdty_optikformguid{get;set;}
		/// <summary>
		/// The bit annotation is paired with a CLR bool, which defaults to false when a row is
		/// built without setting it.
		/// </summary>
		[Description("bit")]
		public bool optikdty_checked{get;set;}
		[Description("nvarchar-150")]
		public string optikdty_alanadi{get;set;}
		[Description("int")]
		public int optikdty_testno{get;set;}
		/// <summary>
		/// Both ints default to 0 when unset, so a row that was never filled in cannot be told
		/// apart from one holding a real 0.
		/// </summary>
		[Description("int")]
		public int optikdty_baslangic{get;set;}
		[Description("int")]
		public int optikdty_uzunluk{get;set;}
	} 
}
