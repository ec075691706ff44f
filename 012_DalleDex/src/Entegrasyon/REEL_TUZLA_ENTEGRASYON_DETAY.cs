/*
 * Describes REEL_TUZLA_ENTEGRASYON_DETAY on GenerateTables. Each row holds the same plan id pair
 * as REEL_TUZLA_ENTEGRASYON, plus a fifty-character CariKod, an AdresNo, a pallet count and an int
 * EntegrasyonId.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_TUZLA_ENTEGRASYON_DETAY : DalleDex.Structure.GenerateTables
	{
		public REEL_TUZLA_ENTEGRASYON_DETAY(SqlCommand km) : base(km)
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

		[Description("int")]
		public int PlanId { get; set; }

		[Description("int")]
		public int OrjinalPlanId { get; set; }

		[Description("nvarchar-50")]
		public string CariKod { get; set; }

		[Description("int")]
		public int AdresNo { get; set; }

		[Description("int")]
		public int PaletSayısı { get; set; }

		/// <summary>
		/// EntegrasyonId is a plain int with no declared link in this class. Any relation to the Id
		/// of REEL_TUZLA_ENTEGRASYON has to be kept by the code that writes it.
		/// </summary>
		[Description("int")]
		public int EntegrasyonId { get; set; }
	}
}
