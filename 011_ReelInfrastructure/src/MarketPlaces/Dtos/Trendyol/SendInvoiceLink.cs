/*
 * Request body linking an invoice to a shipment package: the invoice link, the package id, the
 * invoice number and the invoice time as a long value.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class SendInvoiceLink
    {
        [JsonProperty("invoiceLink")]
        public string InvoiceLink { get; set; }

        [JsonProperty("shipmentPackageId")]
        public long ShipmentPackageId { get; set; }

        [JsonProperty("invoiceDateTime")]
        public long InvoiceDateTime { get; set; }

        [JsonProperty("invoiceNumber")]
        public string InvoiceNumber { get; set; }
    }

}
