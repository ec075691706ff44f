/*
 * Describes the REEL_PAZARYERI_MUTABAKAT table. Each row is an Id, two datetime2 stamps, three
 * nvarchar-50 text fields and an int Tipi. The constructor passes its SqlCommand to
 * GenerateTables.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_PAZARYERI_MUTABAKAT : DalleDex.Structure.GenerateTables
	{
		public REEL_PAZARYERI_MUTABAKAT(SqlCommand km) : base(km)
		{
		}

		[Description("int*")]
		public int Id { get; set; }

		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }

		[Description("datetime2")]
		public System.DateTime Mutabakat { get; set; }

		/// <summary>
		/// The three text columns are declared fifty characters wide.
		/// </summary>
		[Description("nvarchar-50")]
		public string Toplayacı { get; set; }

		[Description("nvarchar-50")]
		public string TeslimatNumarasi { get; set; }

		[Description("nvarchar-50")]
		public string CargoKodu { get; set; }

		[Description("int")]
		public int Tipi { get; set; }
	}
}
