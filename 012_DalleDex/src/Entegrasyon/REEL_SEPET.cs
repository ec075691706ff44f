/*
 * Describes the REEL_SEPET table and supplies two fixed SQL query strings for reading it.
 * ideyegoreoku returns text that expects a @sepet_guid parameter. TumSepetiOku returns text that
 * expects @cari. Neither method uses its arguments, so the caller must bind the named parameter
 * before running the query. The properties that follow describe the columns through their
 * Description strings.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_SEPET : DalleDex.Structure.GenerateTables
	{
		public REEL_SEPET(SqlCommand km) : base(km)
		{
		}

		/// <summary>
		/// Returns a single-table read keyed on sepet_guid. WITH (NOLOCK) is SQL Server's
		/// read-uncommitted hint, so rows still being written by another transaction can appear in
		/// the result.
		/// </summary>
		public string ideyegoreoku(string ns, string ctrl, int userid, string prmlist, bool usesqlseq)
		{
			return "Select * from REEL_SEPET with (NOLOCK) where sepet_guid = @sepet_guid ";
		}
		public string TumSepetiOku(string ns, string ctrl, int userid, string prmlist, bool usesqlseq)
		{
			return "Select * from ERP_SEPET with (NOLOCK) where carikod = @cari";
		}

		/// <summary>
		/// sepet_guid is a string key of up to fifty characters. Its type string is the only one in
		/// this class ending in "*", so it is the value ideyegoreoku filters on.
		/// </summary>
		[Description("nvarchar-50*")]
		public string sepet_guid { get; set; }

		[Description("int")]
		public int userid { get; set; }

		[Description("datetime")]
		public System.DateTime createdate { get; set; }

		[Description("int")]
		public int menuno { get; set; }

		[Description("nvarchar-500")]
		public string plasiyer { get; set; }

		[Description("nvarchar-500")]
		public string carikod { get; set; }

		[Description("int")]
		public int adresno { get; set; }

		[Description("nvarchar-500")]
		public string evrakseri { get; set; }

		[Description("int")]
		public int evraksira { get; set; }

		/// <summary>
		/// evraktarihi and belgetarihi are non-nullable DateTime. Without assignment they hold
		/// DateTime.MinValue.
		/// </summary>
		[Description("datetime")]
		public System.DateTime evraktarihi { get; set; }

		[Description("nvarchar-500")]
		public string belgeno { get; set; }

		[Description("datetime")]
		public System.DateTime belgetarihi { get; set; }

		[Description("bit")]
		public bool kggmi { get; set; }

		/// <summary>
		/// aciklama1 to aciklama10 are ten parallel 500-character text columns with no structure
		/// between them.
		/// </summary>
		[Description("nvarchar-500")]
		public string aciklama1 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama2 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama3 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama4 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama5 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama6 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama7 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama8 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama9 { get; set; }

		[Description("nvarchar-500")]
		public string aciklama10 { get; set; }

		[Description("nvarchar-50")]
		public string stokkodu { get; set; }

		[Description("float")]
		public decimal miktar { get; set; }

		[Description("int")]
		public int birimno { get; set; }

		[Description("float")]
		public decimal bfiyat { get; set; }

		/// <summary>
		/// isk1 to isk6 are six separate decimal values. This class does not combine them with
		/// bfiyat or miktar into tutar; tutar is stored as given.
		/// </summary>
		[Description("float")]
		public decimal isk1 { get; set; }

		[Description("float")]
		public decimal isk2 { get; set; }

		[Description("float")]
		public decimal isk3 { get; set; }

		[Description("float")]
		public decimal isk4 { get; set; }

		[Description("float")]
		public decimal isk5 { get; set; }

		[Description("float")]
		public decimal isk6 { get; set; }

		[Description("float")]
		public decimal tutar { get; set; }

		[Description("int")]
		public int siprecno { get; set; }

		[Description("int")]
		public int kdv { get; set; }
	}
}
