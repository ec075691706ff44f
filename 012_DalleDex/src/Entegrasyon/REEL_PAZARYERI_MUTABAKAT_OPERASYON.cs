/*
 * Describes REEL_PAZARYERI_MUTABAKAT_OPERASYON on GenerateTables. Each row holds an Id, creation
 * date and user, an nvarchar-50 CargoKodu and an int Tipi.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_PAZARYERI_MUTABAKAT_OPERASYON : DalleDex.Structure.GenerateTables
	{
		public REEL_PAZARYERI_MUTABAKAT_OPERASYON(SqlCommand km) : base(km)
		{
		}

		[Description("int*")]
		public int Id { get; set; }

		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }

		[Description("int")]
		public int CreatedBy { get; set; }

		[Description("nvarchar-50")]
		public string CargoKodu { get; set; }

		[Description("int")]
		public int Tipi { get; set; }
	}
}
