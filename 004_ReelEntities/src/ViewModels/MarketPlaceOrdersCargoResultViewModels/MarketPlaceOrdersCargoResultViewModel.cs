/*
 * Result of a cargo request for a marketplace order. It identifies the order and package, holds
 * reference, invoice and shipment ids and barcode data, and ends with a success flag and a
 * message. It also carries the shared audit fields.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.MarketPlaceOrdersCargoResultViewModels
{
    public class MarketPlaceOrdersCargoResultViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public string OrderNumber { get; set; }
		public string PackageNumber { get; set; }
		public string ReferenceId { get; set; }
		public string InvoiceId { get; set; }
		public string ShipmentId { get; set; }
		/// <summary>
		/// BarcodesPieceNumber is an int count, while BarcodesValue holds the barcode text.
		/// </summary>
		public int BarcodesPieceNumber { get; set; }
		public string BarcodesValue { get; set; }
		public int MarketPlaceSettingId { get; set; }
		/// <summary>
		/// MarketPlaceType is an int here but a byte in the order and invoice models. Copying from
		/// here to there needs a cast, and values above 255 do not fit.
		/// </summary>
		public int MarketPlaceType { get; set; }
		/// <summary>
		/// IsSuccess is a bool with Message as free text, so the outcome and its explanation are
		/// read separately.
		/// </summary>
		public bool IsSuccess { get; set; }
		public string Message { get; set; }

	}
}
