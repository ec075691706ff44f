/*
 * Shape of one order in the Beymen order listing, read by Newtonsoft.Json through per-property
 * JsonProperty names. It nests shipment lines, the shipment, invoice and seller addresses, and a
 * MerchantInvoice, so one deserialize call fills the whole graph. Value-typed fields (DateTime,
 * double, int, bool) fall back to their defaults when a key is absent but make deserialization
 * throw on an explicit JSON null; nullable and object fields absorb nulls.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class Order
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("merchantId")]
        public string merchantId { get; set; }

        [JsonProperty("externalMerchantId")]
        public string externalMerchantId { get; set; }

        [JsonProperty("orderId")]
        public string orderId { get; set; }

        [JsonProperty("orderNumber")]
        public string orderNumber { get; set; }

        /// <summary>
        /// orderDate is non-nullable, so an order without this key reads as DateTime.MinValue.
        /// </summary>
        [JsonProperty("orderDate")]
        public DateTime orderDate { get; set; }

        /// <summary>
        /// Nullable, so a null or absent value yields null rather than an error.
        /// </summary>
        [JsonProperty("customerDeliveryDate")]
        public DateTime? customerDeliveryDate { get; set; }

        [JsonProperty("shipmentNumber")]
        public string shipmentNumber { get; set; }

        [JsonProperty("shipmentProvider")]
        public string shipmentProvider { get; set; }

        [JsonProperty("shipmentTrackingNumber")]
        public string shipmentTrackingNumber { get; set; }

        [JsonProperty("customerName")]
        public string customerName { get; set; }

        /// <summary>
        /// Amounts arrive as JSON numbers and are held as double; totalVatAmount and
        /// totalCouponAmount are separate fields and are not derived here from totalAmount.
        /// </summary>
        [JsonProperty("totalAmount")]
        public double totalAmount { get; set; }

        [JsonProperty("totalVatAmount")]
        public double totalVatAmount { get; set; }

        [JsonProperty("totalCouponAmount")]
        public double totalCouponAmount { get; set; }

        [JsonProperty("currencyCode")]
        public string currencyCode { get; set; }

        [JsonProperty("maxPermittedShippingTime")]
        public DateTime maxPermittedShippingTime { get; set; }

        [JsonProperty("shipmentStatus")]
        public int shipmentStatus { get; set; }

        /// <summary>
        /// orderLineIds stays null, not empty, when the key is missing.
        /// </summary>
        [JsonProperty("orderLineIds")]
        public List<string> orderLineIds { get; set; }

        [JsonProperty("shipmentLines")]
        public List<ShipmentLine> shipmentLines { get; set; }

        [JsonProperty("shipmentAddress")]
        public ShipmentAddress shipmentAddress { get; set; }

        [JsonProperty("invoiceAddress")]
        public InvoiceAddress invoiceAddress { get; set; }

        [JsonProperty("sellerAddress")]
        public SellerAddress sellerAddress { get; set; }

        /// <summary>
        /// canceledDateTime, like fraudDate and deliveryType, is typed object, so the raw token
        /// (null, string or number) is kept unconverted and any DateTime must be parsed by the
        /// caller.
        /// </summary>
        [JsonProperty("canceledDateTime")]
        public object canceledDateTime { get; set; }

        [JsonProperty("merchantName")]
        public string merchantName { get; set; }

        [JsonProperty("companyName")]
        public string companyName { get; set; }

        [JsonProperty("paymentPeriod")]
        public int paymentPeriod { get; set; }

        [JsonProperty("shipmentTrackingUrl")]
        public string shipmentTrackingUrl { get; set; }

        [JsonProperty("fraudCheck")]
        public bool fraudCheck { get; set; }

        [JsonProperty("fraudDate")]
        public object fraudDate { get; set; }

        [JsonProperty("isAlternativeDelivery")]
        public bool isAlternativeDelivery { get; set; }

        [JsonProperty("customerPhoneNumber")]
        public string customerPhoneNumber { get; set; }

        [JsonProperty("deliveryType")]
        public object deliveryType { get; set; }

        [JsonProperty("merchantInvoice")]
        public MerchantInvoice merchantInvoice { get; set; }

        [JsonProperty("isMissingOrder")]
        public bool isMissingOrder { get; set; }

        [JsonProperty("mpOrderId")]
        public string mpOrderId { get; set; }

        /// <summary>
        /// isTagPrinted is bool?, so a null or missing value stays distinguishable from false,
        /// unlike the plain bool flags around it.
        /// </summary>
        [JsonProperty("isTagPrinted")]
        public bool? isTagPrinted { get; set; }

        [JsonProperty("isMultipleGiftPackage")]
        public bool isMultipleGiftPackage { get; set; }

        [JsonProperty("isReturnedShipment")]
        public bool isReturnedShipment { get; set; }
    }
}
