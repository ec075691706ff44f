/*
 * Invoice issued for a marketplace order. It ties together the marketplace setting, marketplace
 * type and order id with the invoice's ETTN, number, date and two byte type codes. It also carries
 * the shared audit fields.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.MarketPlaceOrderInvoiceViewModels
{
    public class MarketPlaceOrderInvoiceViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public int MarketPlaceSettingId { get; set; }
		public byte MarketPlaceType { get; set; }
		public int MarketPlaceOrderId { get; set; }
		/// <summary>
		/// ETTN is a non-nullable Guid, unlike the string InvoiceNumber, so every record holds a
		/// 128-bit value for it.
		/// </summary>
		public Guid ETTN { get; set; }
		public string InvoiceNumber { get; set; }
		public DateTime InvoiceDate { get; set; }
		/// <summary>
		/// EDocumentType and InvoiceTypeCode are byte codes in the range 0 to 255.
		/// </summary>
		public byte EDocumentType { get; set; }
		public byte InvoiceTypeCode { get; set; }

	}
}
