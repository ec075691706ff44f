/*
 * Describes REEL_STOKBILGILERI on GenerateTables. Each row is keyed by a fifty-character string
 * and holds a creation time plus several text settings. Among them are a Sorgu text, code bounds,
 * a list and a SerbestMi flag paired with a SerbestSorgu text.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_STOKBILGILERI : DalleDex.Structure.GenerateTables
	{
		public REEL_STOKBILGILERI(SqlCommand km) : base(km)
		{
		}

		/// <summary>
		/// The trailing "*" appears only on this string key, not on any int Id.
		/// </summary>
		[Description("nvarchar-50*")]
		public string stokbilgileri_guid { get; set; }

		[Description("datetime")]
		public System.DateTime olusturmatarihi { get; set; }

		[Description("nvarchar-50")]
		public string EntegrasyonTipi { get; set; }

		[Description("nvarchar-max")]
		public string Sorgu { get; set; }

		[Description("nvarchar-50")]
		public string StokAramaTipi { get; set; }

		[Description("nvarchar-max")]
		public string IlkKod { get; set; }

		[Description("nvarchar-max")]
		public string SonKod { get; set; }

		[Description("nvarchar-max")]
		public string KodYapisi { get; set; }

		[Description("nvarchar-max")]
		public string Liste { get; set; }

		/// <summary>
		/// SerbestMi is a non-nullable bool that defaults to false. SerbestSorgu is a separate text
		/// column beside it.
		/// </summary>
		[Description("bit")]
		public bool SerbestMi { get; set; }

		[Description("nvarchar-max")]
		public string SerbestSorgu { get; set; }
	}
}
