/*
 * Describes REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG on GenerateTables. Every property name, C# type
 * and Description string matches REEL_TUZLA_ENTEGRASYON_PLAN_DETAY. A value read from one class
 * can therefore be assigned to the other without conversion. The constructor only forwards its
 * SqlCommand.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG : DalleDex.Structure.GenerateTables
	{
		public REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG(SqlCommand km) : base(km)
		{
		}

		/// <summary>
		/// Id here carries the "*" marker and is independent of KayitId below. Several LOG rows can
		/// share one KayitId.
		/// </summary>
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
		/// KayitId and ReelPlanId keep the same non-nullable int types as in the PLAN_DETAY class.
		/// </summary>
		[Description("int")]
		public int KayitId { get; set; }

		[Description("int")]
		public int ReelPlanId { get; set; }

		[Description("nvarchar-250")]
		public string reelPaletNo { get; set; }

		[Description("nvarchar-250")]
		public string urunKodu { get; set; }

		[Description("nvarchar-250")]
		public string urunAdi { get; set; }

		[Description("nvarchar-250")]
		public string bolge { get; set; }

		/// <summary>
		/// miktar stays nullable here as well, so a copied null quantity remains null.
		/// </summary>
		[Description("int")]
		public int? miktar { get; set; }

		/// <summary>
		/// sevkTarihi and teslimTarihi keep their nullable DateTime? types, matching the PLAN_DETAY
		/// class.
		/// </summary>
		[Description("datetime2")]
		public System.DateTime? sevkTarihi { get; set; }

		/// <summary>
		/// The six reference number columns repeat the 250-character width of the PLAN_DETAY class.
		/// </summary>
		[Description("nvarchar-250")]
		public string siparisNo { get; set; }

		[Description("nvarchar-250")]
		public string sasNo { get; set; }

		[Description("nvarchar-250")]
		public string teslimatNo { get; set; }

		[Description("nvarchar-250")]
		public string sevkNo { get; set; }

		[Description("nvarchar-250")]
		public string seferNo { get; set; }

		[Description("nvarchar-250")]
		public string irsaliyeNo { get; set; }

		[Description("nvarchar-250")]
		public string hareketDurumu { get; set; }

		[Description("datetime2")]
		public System.DateTime? teslimTarihi { get; set; }

		[Description("nvarchar-250")]
		public string teslimatNotu { get; set; }

		/// <summary>
		/// The damaged, missing and extra counts remain independent int? values, as in the
		/// PLAN_DETAY class.
		/// </summary>
		[Description("int")]
		public int? hasarliMiktar { get; set; }

		[Description("int")]
		public int? eksikMiktar { get; set; }

		[Description("int")]
		public int? fazlaMiktar { get; set; }

		/// <summary>
		/// The vehicle and driver texts keep the same 250-character width, so copied values fit
		/// without truncation on this side.
		/// </summary>
		[Description("nvarchar-250")]
		public string plaka { get; set; }

		[Description("nvarchar-250")]
		public string surucu { get; set; }

		[Description("nvarchar-250")]
		public string surucutel { get; set; }

		[Description("nvarchar-250")]
		public string projeNo { get; set; }
	}
}
