using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto
{
    /// <summary>
    /// JSON body for the Trendyol invoice link; both fields are required by the marketplace.
    /// </summary>
    public class TrendyolInvoiceLinkParameter
    {
        /// <summary>
        /// (Required) The Invoice link to be shared by the seller for the package
        /// </summary>
        [JsonProperty(PropertyName = "invoiceLink")]

        public string InvoiceLink { get; set; }
        /// <summary>
        /// (Required) The Shipment Package Id of the merchant.
        /// The ShipmentPackageId is needed in order to send invoice link via API.
        /// Get Shipment API (/integration/order/sellers/{sellerId}/orders?shipmentPackageIds={shipmentPackageIds}) returns the ShipmentPackageId as id in the shipmentPackages object.
        /// </summary>
        [JsonProperty(PropertyName = "shipmentPackageId")]

        public string ShipmentPackageId { get; set; }
    }
}
