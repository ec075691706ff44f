/*
 * Describes one applicant row as annotated properties on a GenerateTables subclass, whose
 * constructor forwards the SqlCommand. The row carries identity, contact and address strings,
 * parent names, Guid links to finansalsorumlu, ogrencivelisi, location and derslik, and exam
 * fields such as seans, sinavbasvurutipi and lgsyuzdelikdilim. Most properties use the ogr_
 * prefix, but sinavdurumiksmi does not.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAVA_BASVURAN_OGRENCILER : DalleDex.Structure.GenerateTables {
        public REEL_SINAVA_BASVURAN_OGRENCILER(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int ogr_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogr_guid{get;set;}
		[Description("datetime")]
		public DateTime ogr_createdate{get;set;}
		[Description("int")]
		public int ogr_createuser{get;set;}
		[Description("datetime")]
		public DateTime ogr_lastupdate{get;set;}
		[Description("int")]
		public int ogr_lastupuser{get;set;}
		[Description("nvarchar-25")]
		public string ogr_tcno{get;set;}
		[Description("bit")]
		public bool ogr_tcnopaylasimi{get;set;}
		[Description("nvarchar-250")]
		public string ogr_adi{get;set;}
		[Description("nvarchar-250")]
		public string ogr_soyadi{get;set;}
		/// <summary>
		/// Birth data appears twice: ogr_dogumtarihi as a DateTime, which defaults to
		/// DateTime.MinValue, and ogr_dogumtarihi1 as an nvarchar-max string. Nothing here keeps
		/// the two in step, so updating one leaves the other unchanged.
		/// </summary>
		[Description("datetime")]
		public DateTime ogr_dogumtarihi{get;set;}
		[Description("nvarchar-max")]
		public string ogr_dogumtarihi1{get;set;}
		[Description("nvarchar-max")]
		public string ogr_dogumyeri{get;set;}
		[Description("nvarchar-250")]
		public string ogr_email{get;set;}
		[Description("nvarchar-25")]
		public string ogr_ceptelefonu{get;set;}
		[Description("nvarchar-25")]
		public string ogr_evtelefonu{get;set;}
		[Description("int")]
		public int ogr_cinsiyet{get;set;}
		[Description("nvarchar-100")]
		public string ogr_carikod{get;set;}
		[Description("nvarchar-250")]
		public string ogr_adres{get;set;}
		[Description("nvarchar-100")]
		public string ogr_il{get;set;}
		[Description("nvarchar-100")]
		public string ogr_ilce{get;set;}
		[Description("nvarchar-25")]
		public string ogr_semt{get;set;}
		[Description("nvarchar-150")]
		public string ogr_anneadi{get;set;}
		[Description("nvarchar-150")]
		public string ogr_babaadi{get;set;}
		[Description("int")]
		public int ogr_sorumluveliid{get;set;}
		[Description("nvarchar-max")]
		public string ogr_kangrubu{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogr_finansalsorumlu{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogr_ogrencivelisi{get;set;}
		[Description("nvarchar-max")]
		public string ogr_ogrencifoto{get;set;}
		/// <summary>
		/// This bool has no ogr_ prefix, so any code that matches columns by prefix will not treat
		/// it the same way as its neighbours.
		/// </summary>
		[Description("bit")]
		public bool sinavdurumiksmi{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogr_locationguid{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid ogr_derslikguid{get;set;}
		[Description("nvarchar-max")]
		public string ogr_seans{get;set;}
		[Description("int")]
		public int ogr_sinavbasvurutipi{get;set;}
		/// <summary>
		/// Typed decimal but annotated float, like the other katsayi and puan columns in this
		/// folder.
		/// </summary>
		[Description("float")]
		public decimal ogr_lgsyuzdelikdilim{get;set;}
	} 
}
