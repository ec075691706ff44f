/*
 * Describes one parent row as annotated properties on a GenerateTables subclass, whose constructor
 * only forwards the SqlCommand. Each row links to a student by veli_ogrenciguid and holds
 * identity, contact, job, marital and birth strings. It has separate home and work addresses, each
 * with its own il and ilce strings, plus bool flags vefat, tcnopaylasimi and adresogrenciyleayni.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;

    public class REEL_SINAVA_BASVURAN_VELI_BILGILERI : DalleDex.Structure.GenerateTables {
        public REEL_SINAVA_BASVURAN_VELI_BILGILERI(SqlCommand km) : base(km) { }
		
		[Description("int*")]
		public int veli_id{get;set;}
		[Description("UNIQUEIDENTIFIER")]
		public Guid veli_guid{get;set;}
		[Description("datetime")]
		public DateTime veli_createdate{get;set;}
		[Description("int")]
		public int veli_createuser{get;set;}
		[Description("datetime")]
		public DateTime veli_lastupdate{get;set;}
		[Description("int")]
		public int veli_lastupuser{get;set;}
		/// <summary>
		/// This Guid is the row's only link to its student; left unset it stays Guid.Empty rather
		/// than null.
		/// </summary>
		[Description("UNIQUEIDENTIFIER")]
		public Guid veli_ogrenciguid{get;set;}
		[Description("nvarchar-20")]
		public string veli_tcno{get;set;}
		[Description("bit")]
		public bool veli_tcnopaylasimi{get;set;}
		[Description("nvarchar-250")]
		public string veli_adi{get;set;}
		[Description("nvarchar-250")]
		public string veli_soyadi{get;set;}
		[Description("datetime")]
		public DateTime veli_dogumtarihi{get;set;}
		[Description("nvarchar-250")]
		public string veli_email{get;set;}
		[Description("nvarchar-25")]
		public string veli_ceptelefonu{get;set;}
		[Description("nvarchar-50")]
		public string veli_yakinlik{get;set;}
		[Description("nvarchar-50")]
		public string veli_meslek{get;set;}
		[Description("nvarchar-25")]
		public string veli_evtelefonu{get;set;}
		[Description("nvarchar-25")]
		public string veli_istelefonu{get;set;}
		/// <summary>
		/// Both address strings are annotated nvarchar-1000, longer than the nvarchar-250 il and
		/// ilce columns that go with them below.
		/// </summary>
		[Description("nvarchar-1000")]
		public string veli_evadresi{get;set;}
		[Description("nvarchar-1000")]
		public string veli_isadresi{get;set;}
		[Description("bit")]
		public bool veli_vefat{get;set;}
		[Description("nvarchar-250")]
		public string veli_evadresi_il{get;set;}
		[Description("nvarchar-250")]
		public string veli_evadresi_ilce{get;set;}
		[Description("nvarchar-250")]
		public string veli_isadresi_il{get;set;}
		[Description("nvarchar-250")]
		public string veli_isadresi_ilce{get;set;}
		[Description("nvarchar-250")]
		public string veli_dogumyeri{get;set;}
		[Description("nvarchar-250")]
		public string veli_medenidurum{get;set;}
		/// <summary>
		/// This flag sits next to the separate address columns; nothing in this class copies or
		/// clears those columns when the flag changes.
		/// </summary>
		[Description("bit")]
		public bool veli_adresogrenciyleayni{get;set;}
	} 
}
