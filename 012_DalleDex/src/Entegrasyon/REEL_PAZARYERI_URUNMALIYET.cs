/*
 * Describes REEL_PAZARYERI_URUNMALIYET on GenerateTables. After the shared audit block, each row
 * holds a date range, an nvarchar-max UrunKodu and a decimal Fiyati.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_PAZARYERI_URUNMALIYET : DalleDex.Structure.GenerateTables
	{
		public REEL_PAZARYERI_URUNMALIYET(SqlCommand km) : base(km)
		{
		}

		[Description("int*")]
		public int Id { get; set; }

		[Description("int")]
		public int CreatedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }

		[Description("int")]
		public int? LastModifiedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime? LastModifiedDate { get; set; }

		[Description("int")]
		public int? DeletedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime? DeletedDate { get; set; }

		[Description("bit")]
		public bool IsActive { get; set; }

		/// <summary>
		/// The range bounds are value types and carry no ordering check here.
		/// </summary>
		[Description("datetime2")]
		public System.DateTime BaslangicTarihi { get; set; }

		[Description("datetime2")]
		public System.DateTime BitisTarihi { get; set; }

		/// <summary>
		/// UrunKodu is unbounded text, unlike the fixed-width code columns in the MUTABAKAT
		/// classes.
		/// </summary>
		[Description("nvarchar-max")]
		public string UrunKodu { get; set; }

		[Description("decimal")]
		public decimal Fiyati { get; set; }
	}
}
