/*
 * Describes the shipment-list table as a GenerateTables subclass. The first eight properties are
 * the same audit block used by most classes in this namespace. The remaining properties hold one
 * shipment's values. Every column type comes from its Description string, and the constructor only
 * hands its SqlCommand to the base.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_MNG_GONDERILISTESI : DalleDex.Structure.GenerateTables
	{
		public REEL_MNG_GONDERILISTESI(SqlCommand km) : base(km)
		{
		}

		/// <summary>
		/// Id is the only property in this class whose type string ends in "*". The same holds for
		/// the Id of every Id-keyed class here.
		/// </summary>
		[Description("int*")]
		public int Id { get; set; }

		/// <summary>
		/// CreatedBy and CreatedDate are value types, so they are never null. If left unset they
		/// hold 0 and DateTime.MinValue.
		/// </summary>
		[Description("int")]
		public int CreatedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }

		/// <summary>
		/// The modified and deleted audit pairs are nullable, so a row can carry no value for them.
		/// </summary>
		[Description("int")]
		public int? LastModifiedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime? LastModifiedDate { get; set; }

		[Description("int")]
		public int? DeletedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime? DeletedDate { get; set; }

		/// <summary>
		/// IsActive is a plain bool, so it is false unless set.
		/// </summary>
		[Description("bit")]
		public bool IsActive { get; set; }

		/// <summary>
		/// Nearly all shipment values, including dates, amounts and yes/no fields, are declared
		/// nvarchar-max text. This layer therefore does no parsing or range checking on them.
		/// </summary>
		[Description("nvarchar-max")]
		public string shipmentDate { get; set; }

		[Description("nvarchar-max")]
		public string shipmentDateTime { get; set; }

		[Description("nvarchar-max")]
		public string shipmentSerialNumber { get; set; }

		[Description("nvarchar-max")]
		public string shipmentNumber { get; set; }

		[Description("nvarchar-max")]
		public string shipmentType { get; set; }

		[Description("nvarchar-max")]
		public string paymentType { get; set; }

		/// <summary>
		/// pieceCount is the one shipment field typed int. It defaults to 0 when the source gives
		/// no count.
		/// </summary>
		[Description("int")]
		public int pieceCount { get; set; }

		[Description("nvarchar-max")]
		public string receivingBranch { get; set; }

		[Description("nvarchar-max")]
		public string shipperBranch { get; set; }

		[Description("nvarchar-max")]
		public string totalKgDesi { get; set; }

		[Description("nvarchar-max")]
		public string finalTotal { get; set; }

		[Description("nvarchar-max")]
		public string referenceId { get; set; }

		[Description("nvarchar-max")]
		public string billOfLandingId { get; set; }

		[Description("nvarchar-max")]
		public string codAmount { get; set; }

		/// <summary>
		/// isCOD and isDelivered are text columns, unlike the bit-typed IsActive. They hold
		/// whatever string was assigned rather than true or false.
		/// </summary>
		[Description("nvarchar-max")]
		public string isCOD { get; set; }

		[Description("nvarchar-max")]
		public string isDelivered { get; set; }

		[Description("nvarchar-max")]
		public string deliveryDate { get; set; }

		[Description("nvarchar-max")]
		public string deliveryTime { get; set; }

		[Description("nvarchar-max")]
		public string deliveryTo { get; set; }

		[Description("nvarchar-max")]
		public string shipmentStatus { get; set; }

		[Description("nvarchar-max")]
		public string shipmentStatusExplanation { get; set; }

		[Description("nvarchar-max")]
		public string statusDateTime { get; set; }

		[Description("nvarchar-max")]
		public string trackingUrl { get; set; }

		[Description("nvarchar-max")]
		public string scheduledPaymentDate { get; set; }

		[Description("nvarchar-max")]
		public string actualPaymentDate { get; set; }

		[Description("nvarchar-max")]
		public string actualCollectionType { get; set; }

		[Description("nvarchar-max")]
		public string shippercustomerId { get; set; }

		[Description("nvarchar-max")]
		public string recipientCustomerId { get; set; }

		[Description("datetime")]
		public string shipmentDate2 { get; set; }
	}
}
