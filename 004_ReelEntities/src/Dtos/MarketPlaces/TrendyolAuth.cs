/*
 * Holds supplier credentials and two invoice link payloads. Removal is keyed by shipment package
 * id and customer id. Sending carries the link text, package id, invoice time and invoice number.
 */
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
	public class TrendyolAuth
	{
		public string SupplierId { get; set; }
		public string ApiKey { get; set; }
		public string ApiSecret { get; set; }
	}

	public class TrendyolRemoveInvoiceLink
	{
		/// <summary>
		/// These ids are longs, unlike the string package numbers used by the parameter DTOs.
		/// </summary>
		public long ShipmentPackageId { get; set; }
		public long CustomerId { get; set; }
	}

	public class TrendyolSendInvoiceLink
	{
        public string InvoiceLink { get; set; }
        public long ShipmentPackageId { get; set; }
		public DateTime InvoiceDateTime { get; set; }
		public string InvoiceNumber { get; set; }	
    }
}
