/*
 * Maps one shipment package of an order from marketplace JSON, with its addresses, money totals,
 * cargo details, status history and OrderLine items. Several JSON keys are bound to C# names that
 * differ from them, so the JsonProperty string, not the property name, tells which field a
 * property holds. Timestamps arrive as strings of epoch milliseconds and are kept raw in the
 * properties ending in Str, and the matching DateTime properties convert those strings again on
 * every read.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class Order
    {
        /// <summary>
        /// Bound to shipmentPackageId, so PackageNumber holds the package id, not the order number
        /// below.
        /// </summary>
        [JsonProperty("shipmentPackageId")]
        public string PackageNumber { get; set; }


        [JsonProperty("shipmentAddress")]
        public Address DeliveryAddress { get; set; }

        [JsonProperty("orderNumber")]
        public string OrderNumber { get; set; }

        [JsonProperty("packageGrossAmount")]
        public decimal GrossAmount { get; set; }

        /// <summary>
        /// Bound to packageSellerDiscount; the packageTyDiscount and packageTotalDiscount values
        /// are held separately in the next two properties.
        /// </summary>
        [JsonProperty("packageSellerDiscount")]
        public decimal TotalDiscount { get; set; }

        [JsonProperty("packageTyDiscount")]
        public decimal TotalTyDiscount { get; set; }

        [JsonProperty("packageTotalDiscount")]
        public decimal packageTotalDiscount { get; set; }

        [JsonProperty("taxNumber")]
        public string TaxNumber { get; set; }

        /// <summary>
        /// Invoice address, kept separate from DeliveryAddress; either one stays null when its JSON
        /// object is absent.
        /// </summary>
        [JsonProperty("invoiceAddress")]
        public Address Invoice { get; set; }

        [JsonProperty("customerFirstName")]
        public string CustomerFirstName { get; set; }

        [JsonProperty("customerEmail")]
        public string CustomerEmail { get; set; }

        [JsonProperty("customerId")]
        public string CustomerId { get; set; }

        /// <summary>
        /// Computed on each read: each name part is upper-cased with the current culture, a null
        /// part adds nothing, and the joined result is trimmed. Example: first name "ada" with a
        /// null last name gives "ADA " and then "ADA"; both null give an empty string, never null.
        /// Because the culture is not fixed, letters such as i can upper-case differently depending
        /// on the thread's culture.
        /// </summary>
        public string CustomerName => (CustomerFirstName?.ToUpper() + " " + CustomerLastName?.ToUpper()).Trim();

        [JsonProperty("customerLastName")]
        public string CustomerLastName { get; set; }

        [JsonProperty("cargoTrackingNumber")]
        public string CargoTrackingNumber { get; set; }

        [JsonProperty("cargoProviderName")]
        public string CargoProviderName { get; set; }

        [JsonProperty("cargoTrackingLink")]
        public string CargoTrackingLink { get; set; }

        [JsonProperty("cargoSenderNumber")]
        public string CargoSenderNumber { get; set; }

        [JsonProperty("lines")]
        public List<OrderLine> OrderLines { get; set; }

        /// <summary>
        /// Raw epoch-millisecond string; read it as a DateTime through OrderDate.
        /// </summary>
        [JsonProperty("orderDate")]
        public string OrderDateStr { get; set; }


        public DateTime OrderDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(OrderDateStr);
                d = d.AddSeconds(x / 1000d);
                return d;
            }
        }

        [JsonProperty("identityNumber")]
        public string identityNumber { get; set; }

        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }

        [JsonProperty("packageHistories")]
        public List<PackageHistory> PackageHistories { get; set; }

        [JsonProperty("shipmentPackageStatus")]
        public string ShipmentPackageStatus { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Nullable, so a null or missing whoPays stays null instead of 0.
        /// </summary>
        [JsonProperty("whoPays")]
        public int? WhoPays { get; set; }

        [JsonProperty("deliveryType")]
        public string DeliveryType { get; set; }

        [JsonProperty("timeSlotId")]
        public int TimeSlotId { get; set; }

        [JsonProperty("estimatedDeliveryStartDate")]
        public string EstimatedDeliveryStartDateStr { get; set; }


        /// <summary>
        /// Uses the same epoch-millisecond conversion as OrderDate on
        /// EstimatedDeliveryStartDateStr; a missing value reads as the epoch, not as null.
        /// </summary>
        public DateTime EstimatedDeliveryStartDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(EstimatedDeliveryStartDateStr);
                d = d.AddSeconds(x / 1000d);
                return d;
            }
        }


        [JsonProperty("estimatedDeliveryEndDate")]
        public string EstimatedDeliveryEndDateStr { get; set; }


        /// <summary>
        /// Same conversion on EstimatedDeliveryEndDateStr, with the same epoch result for a missing
        /// value.
        /// </summary>
        public DateTime EstimatedDeliveryEndDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(EstimatedDeliveryEndDateStr);
                d = d.AddSeconds(x / 1000d);
                return d;
            }
        }

        [JsonProperty("packageTotalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty("deliveryAddressType")]
        public string DeliveryAddressType { get; set; }


        [JsonProperty("agreedDeliveryDate")]
        public string AgreedDeliveryDateStr { get; set; }

        /// <summary>
        /// AgreedDeliveryDate, OriginShipmentDate and LastModifiedDate repeat this conversion and
        /// stay in UTC, unlike PackageHistory.CreatedDate, which shifts its result to local time.
        /// </summary>
        public DateTime AgreedDeliveryDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(AgreedDeliveryDateStr);
                d = d.AddSeconds(x / 1000d);
                return d;
            }
        }

        [JsonProperty("fastDelivery")]
        public bool FastDelivery { get; set; }


        [JsonProperty("originShipmentDate")]
        public string OriginShipmentDateStr { get; set; }


        public DateTime OriginShipmentDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(OriginShipmentDateStr);
                d = d.AddSeconds(x / 1000d);
                return d;
            }
        }


        [JsonProperty("lastModifiedDate")]
        public string LastModifiedDateStr { get; set; }


        public DateTime LastModifiedDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(LastModifiedDateStr);
                d = d.AddSeconds(x / 1000d); 
                return d;
            }
        }

        [JsonProperty("commercial")]
        public bool Commercial { get; set; }


        [JsonProperty("fastDeliveryType")]
        public string FastDeliveryType { get; set; }


        [JsonProperty("deliveredByService")]
        public bool DeliveredByService { get; set; }


        [JsonProperty("warehouseId")]
        public int WarehouseId { get; set; }


        [JsonProperty("invoiceLink")]
        public string InvoiceLink { get; set; }


        [JsonProperty("micro")]
        public bool Micro { get; set; }


        [JsonProperty("giftBoxRequested")]
        public bool giftBoxRequested { get; set; }


        /// <summary>
        /// The JSON key begins with a digit, which a C# identifier cannot, so the attribute
        /// supplies the key and the property takes a leading underscore.
        /// </summary>
        [JsonProperty("3pByTrendyol")]
        public bool _3pByTrendyol { get; set; }


        [JsonProperty("containsDangerousProduct")]
        public bool containsDangerousProduct { get; set; }


        [JsonProperty("isCod")]
        public bool isCod { get; set; }


        [JsonProperty("createdBy")]
        public string createdBy { get; set; }


        /// <summary>
        /// Typed as object, so whatever JSON shape arrives for originPackageIds is kept in the form
        /// the serializer produces.
        /// </summary>
        [JsonProperty("originPackageIds")]
        public object originPackageIds { get; set; }
    }

    /// <summary>
    /// One item line within the package. Several keys land under other names here: stockCode fills
    /// MerchantSku, contentId fills ProductCode, sellerId fills merchantId, lineGrossAmount fills
    /// Amount and lineUnitPrice fills Price.
    /// </summary>
    public class OrderLine
    {
        /// <summary>
        /// Decimal rather than int, so fractional quantities parse without error.
        /// </summary>
        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty("salesCampaignId")]
        public string SalesCampaignId { get; set; }

        [JsonProperty("productSize")]
        public string ProductSize { get; set; }

        [JsonProperty("stockCode")]
        public string MerchantSku { get; set; }

        [JsonProperty("productName")]
        public string ProductName { get; set; }

        [JsonProperty("contentId")]
        public string ProductCode { get; set; }

        [JsonProperty("productOrigin")]
        public string productOrigin { get; set; }

        [JsonProperty("sellerId")]
        public string merchantId { get; set; }

        [JsonProperty("lineGrossAmount")]
        public decimal Amount { get; set; }

        [JsonProperty("lineSellerDiscount")]
        public decimal Discount { get; set; }

        [JsonProperty("lineTotalDiscount")]
        public decimal lineTotalDiscount { get; set; }

        [JsonProperty("lineTyDiscount")]
        public decimal TyDiscount { get; set; }

        /// <summary>
        /// Per-unit price and discount breakdown; stays null when the key is absent.
        /// </summary>
        [JsonProperty("discountDetails")]
        public List<DiscountDetail> DiscountDetails { get; set; }

        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }

        [JsonProperty("lineId")]
        public string Id { get; set; }

        /// <summary>
        /// Holds the JSON vatRate value, whatever the property name suggests.
        /// </summary>
        [JsonProperty("vatRate")]
        public decimal VatBaseAmount { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [JsonProperty("orderLineItemStatusName")]
        public string OrderLineItemStatusName { get; set; }

        [JsonProperty("lineUnitPrice")]
        public decimal Price { get; set; }

        [JsonProperty("fastDeliveryOptions")]
        public List<FastDeliveryOption> FastDeliveryOptions { get; set; }

        [JsonProperty("productColor")]
        public string ProductColor { get; set; }

        [JsonProperty("productCategoryId")]
        public int productCategoryId { get; set; }

        /// <summary>
        /// Nullable, so a line without a commission keeps null rather than 0.
        /// </summary>
        [JsonProperty("commission")]
        public decimal? commission { get; set; }

        [JsonProperty("cancelledBy")]
        public string cancelledBy { get; set; }

        [JsonProperty("cancelReason")]
        public string cancelReason { get; set; }

        [JsonProperty("cancelReasonCode")]
        public string cancelReasonCode { get; set; }
    }
}
