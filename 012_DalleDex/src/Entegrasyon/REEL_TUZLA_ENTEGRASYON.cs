/*
 * Describes REEL_TUZLA_ENTEGRASYON on GenerateTables. After the shared audit block, each row holds
 * a PlanId and an OrjinalPlanId, a Durumu text, a pallet count, an Ek flag and a Sonuc text. The
 * DETAY class below carries an int EntegrasyonId and the same pair of plan ids.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_TUZLA_ENTEGRASYON : DalleDex.Structure.GenerateTables
	{
		public REEL_TUZLA_ENTEGRASYON(SqlCommand km) : base(km)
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
		/// PlanId and OrjinalPlanId are both non-nullable ints, so either one reads 0 when unset.
		/// </summary>
		[Description("int")]
		public int PlanId { get; set; }

		[Description("int")]
		public int OrjinalPlanId { get; set; }

		[Description("nvarchar-max")]
		public string Durumu { get; set; }

		/// <summary>
		/// PaletSayısı is spelled with a dotless ı, and so is the matching property in the DETAY
		/// class.
		/// </summary>
		[Description("int")]
		public int PaletSayısı { get; set; }

		[Description("bit")]
		public bool Ek { get; set; }

		[Description("nvarchar-max")]
		public string Sonuc { get; set; }
	}
}
