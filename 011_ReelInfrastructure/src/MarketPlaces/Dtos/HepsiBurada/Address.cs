/*
 * Defines plain data shapes that Newtonsoft.Json maps to and from HepsiBurada marketplace JSON:
 * addresses, customers, orders, packages, cancellations, deliveries, commissions, statements and
 * product-status rows. None of the types hold logic. A property with a JsonProperty attribute is
 * bound to the key that attribute names; a property without one is matched by its own name. The
 * list responses share paging counters by deriving from BaseResponse, and each carries its rows
 * under the JSON key "items". Non-nullable int, double, bool and DateTime members take their
 * default when a key is absent, so a caller cannot tell a missing value from zero or false.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    #region Address
    /// <summary>
    /// Holds one address record. Every property is bound to an explicit camelCase key, so renaming
    /// a C# property does not change the wire format.
    /// </summary>
    public class Address
    {
        [Newtonsoft.Json.JsonProperty("addressId")]
        public string AddressId { get; set; }
        /// <summary>
        /// The property is spelled Addres because C# forbids a member with the same name as its
        /// enclosing type Address. The attribute still binds it to the JSON key "address".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("address")]
        public string Addres { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }
        [Newtonsoft.Json.JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [Newtonsoft.Json.JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("alternatePhoneNumber")]
        public string AlternatePhoneNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("district")]
        public string District { get; set; }
        [Newtonsoft.Json.JsonProperty("city")]
        public string City { get; set; }
        [Newtonsoft.Json.JsonProperty("town")]
        public string Town { get; set; }
        [Newtonsoft.Json.JsonProperty("directions")]
        public string Directions { get; set; }
        [Newtonsoft.Json.JsonProperty("postalCode")]
        public string PostalCode { get; set; }
    }
    #endregion Address
    /// <summary>
    /// Paging counters shared by the list responses that derive from it. They are plain ints, so a
    /// response without them reads as zero totals at offset 0 rather than failing.
    /// </summary>
    public class BaseResponse {
        [Newtonsoft.Json.JsonProperty("totalCount")]
        public int TotalCount { get; set; }
        [Newtonsoft.Json.JsonProperty("limit")]
        public int Limit { get; set; }
        [Newtonsoft.Json.JsonProperty("offset")]
        public int Offset { get; set; }
        [Newtonsoft.Json.JsonProperty("pageCount")]
        public int PageCount { get; set; }
    }
    /// <summary>
    /// One cancelled order line, the element type of GetCancelledOrdersResponse.Items. It carries
    /// both the order number and the line item id as strings next to the merchant and SKU fields.
    /// </summary>
    public class CancelItem
    {
        [Newtonsoft.Json.JsonProperty("orderNumber")]
        public string OrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("lineItemId")]
        public string LineItemId { get; set; }
        /// <summary>
        /// CancelDate is a non-nullable DateTime. A missing key leaves DateTime.MinValue, and a
        /// JSON null makes Newtonsoft.Json throw during deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cancelDate")]
        public DateTime CancelDate { get; set; }
        [Newtonsoft.Json.JsonProperty("cancelledBy")]
        public string CancelledBy { get; set; }
        [Newtonsoft.Json.JsonProperty("cancelReasonCode")]
        public string CancelReasonCode { get; set; }
        [Newtonsoft.Json.JsonProperty("merchantId")]
        public string MerchantId { get; set; }
        [Newtonsoft.Json.JsonProperty("quantity")]
        public int Quantity { get; set; }
        [Newtonsoft.Json.JsonProperty("sku")]
        public string Sku { get; set; }
        [Newtonsoft.Json.JsonProperty("merchantSku")]
        public string MerchantSku { get; set; }
    }

    /// <summary>
    /// Describes one cargo carrier. LogoUrl and TrackingUrl are kept as raw strings rather than
    /// Uri, so nothing checks their format on read.
    /// </summary>
    public class CargoCompanyModel
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public int Id { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty("shortName")]
        public string ShortName { get; set; }
        [Newtonsoft.Json.JsonProperty("logoUrl")]
        public string LogoUrl { get; set; }
        [Newtonsoft.Json.JsonProperty("trackingUrl")]
        public string TrackingUrl { get; set; }
    }

    #region Attribute

    /// <summary>
    /// Has no JsonProperty attributes, so its lowercase properties are matched to JSON keys by
    /// name, and Newtonsoft.Json matches case-insensitively when reading. Any of the three lists
    /// stays null if its key is absent.
    /// </summary>
    public class Data
    {
        public List<BaseAttributeList> baseAttributes { get; set; }
        public List<Attribute> attributes { get; set; }
        public List<VariantAttribute> variantAttributes { get; set; }
    }

    /// <summary>
    /// Matched by property name like Data. productTypeId is a plain int and reads as 0 when the key
    /// is missing.
    /// </summary>
    public class ProductType
    {
        public string name { get; set; }
        public int productTypeId { get; set; }
    }
    #endregion Attribute
    #region Commissions
    /// <summary>
    /// Commission terms for one listing, the element type of CommissionResponse.commissions. rate
    /// and price are double, so they carry binary floating-point rounding rather than exact decimal
    /// amounts.
    /// </summary>
    public class CommissionDto
    {
        [Newtonsoft.Json.JsonProperty("listingId")]
        public string listingId { get; set; }
        [Newtonsoft.Json.JsonProperty("hepsiburadaSku")]
        public string hepsiburadaSku { get; set; }
        [Newtonsoft.Json.JsonProperty("merchantSku")]
        public string merchantSku { get; set; }
        [Newtonsoft.Json.JsonProperty("rate")]
        public double rate { get; set; }
        [Newtonsoft.Json.JsonProperty("paymentTermInDays")]
        public int paymentTermInDays { get; set; }
        [Newtonsoft.Json.JsonProperty("price")]
        public double price { get; set; }
        /// <summary>
        /// Typed as List&lt;object&gt;, so Newtonsoft.Json fills it with JSON tokens (a JObject for
        /// each object) or primitives. Callers must inspect each element's runtime type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pricings")]
        public List<object> pricings { get; set; }
    }

    public class CommissionResponse
    {
        [Newtonsoft.Json.JsonProperty("commissions")]
        public List<CommissionDto> commissions { get; set; }
    }
    #endregion Commissions
    #region Datum
    /// <summary>
    /// Has no members, so whatever object arrives under ccValidationResults deserializes with all
    /// its fields ignored. Only null versus non-null survives.
    /// </summary>
    public class CcValidationResults
    {
    }

    /// <summary>
    /// One product-status row. categoryId is int?, so a null or absent category stays null instead
    /// of becoming 0, while itemOrderID is a plain int and reads as 0 when missing. The
    /// List&lt;object&gt; and object members keep raw JSON tokens for fields that have no typed
    /// shape here.
    /// </summary>
    public class Datum
    {
        public int itemOrderID { get; set; }
        public string merchant { get; set; }
        public string merchantSku { get; set; }
        public string hbSku { get; set; }
        public string barcode { get; set; }
        public string productStatus { get; set; }
        public string productName { get; set; }
        public string variantGroupId { get; set; }
        public int? categoryId { get; set; }
        public List<object> taskDetails { get; set; }
        public List<object> validationResults { get; set; }
        public List<object> rejectReasonsMessages { get; set; }
        public string importStatus { get; set; }
        public List<object> importMessages { get; set; }
        public List<object> matchedHbProductInfo { get; set; }
        public string videoStatus { get; set; }
        public object qualityScore { get; set; }
        public object qualityStatus { get; set; }
        public CcValidationResults ccValidationResults { get; set; }
    }

    #endregion Datum
    #region Customer

    public class Customer
    {
        [Newtonsoft.Json.JsonProperty("customerId")]
        public string CustomerId { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }
    #endregion Customer
    #region Debt
    /// <summary>
    /// Pairs a debtor string with a double amount. The property is lowercase debtor, and C# is
    /// case-sensitive, so it does not clash with the type name Debtor.
    /// </summary>
    public class Debtor
    {
        public string debtor { get; set; }
        public double amount { get; set; }
    }
    #endregion Debt
    #region Delivered
    /// <summary>
    /// Its attributes use PascalCase keys such as "Id" and "DeliveredDate", unlike the camelCase
    /// keys elsewhere here, so serialization writes exactly those names. DeliveredDate is
    /// non-nullable and reads as DateTime.MinValue when absent.
    /// </summary>
    public class DeliveredOrder
    {
        [Newtonsoft.Json.JsonProperty("Id")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("Barcode")]
        public string Barcode { get; set; }
        [Newtonsoft.Json.JsonProperty("PackageNumber")]
        public string PackageNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("OrderNumber")]
        public string OrderNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("MerchantId")]
        public string MerchantId { get; set; }
        [Newtonsoft.Json.JsonProperty("DeliveredDate")]
        public DateTime DeliveredDate { get; set; }
    }
    /// <summary>
    /// The C# name Orders differs from the JSON key "items" it binds to. Renaming the property
    /// leaves the wire format alone, but changing the attribute does not.
    /// </summary>
    public class DeliveredOrderResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("items")]
        public List<DeliveredOrder> Orders { get; set; }
    }
    #endregion Delivered
    #region Discount
    /// <summary>
    /// Has no members, so any JSON object read into it keeps none of its fields.
    /// </summary>
    public class DiscountInfo
    {
    }
    #endregion Discount
    #region List Canceled Order
    /// <summary>
    /// Rows come from the "items" key as CancelItem records, and the paging counters come from
    /// BaseResponse.
    /// </summary>
    public class GetCancelledOrdersResponse:BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("items")]
        public List<CancelItem> Items { get; set; }
    }
    #endregion List Canceled Order
    #region Statement
    /// <summary>
    /// Does not derive from BaseResponse. Paging is reduced to a single count, and items holds the
    /// statement lines as Detay records.
    /// </summary>
    public class GetCurrentAccountStatementReponse
    {
        public int count { get; set; }
        public List<Detay> items { get; set; }
    }
    /// <summary>
    /// One statement line. Dates are DateTime?, so a line without a paymentDate keeps null instead
    /// of DateTime.MinValue. isInvoice and isIncome are plain bools and read as false when missing.
    /// </summary>
    public class Detay
    {
        public string id { get; set; }
        public string transactionType { get; set; }
        public string status { get; set; }
        public string sku { get; set; }
        public string packageNumber { get; set; }
        public string orderNumber { get; set; }
        public string invoiceNumber { get; set; }
        public string orderItemNumber { get; set; }
        public int quantity { get; set; }
        public Amount amount { get; set; }
        public TaxAmount taxAmount { get; set; }
        public NetAmount netAmount { get; set; }
        public DateTime? orderDate { get; set; }
        public DateTime? invoiceDate { get; set; }
        public DateTime? dueDate { get; set; }
        public DateTime? paymentDate { get; set; }
        public string invoiceExplanation { get; set; }
        public string merchantId { get; set; }
        public bool isInvoice { get; set; }
        public bool isIncome { get; set; }
        public string transactionTypeCategory { get; set; }
        public string productName { get; set; }
    }
    /// <summary>
    /// Amount, NetAmount and TaxAmount share the same value/currencyCode shape but are distinct
    /// types. A value of one cannot be assigned to a property of another without copying its
    /// fields.
    /// </summary>
    public class Amount
    {
        public double value { get; set; }
        public string currencyCode { get; set; }
    }

    public class NetAmount
    {
        public double value { get; set; }
        public string currencyCode { get; set; }
    }

    public class TaxAmount
    {
        public double value { get; set; }
        public string currencyCode { get; set; }
    }
    #endregion Statment
    #region list orders
    /// <summary>
    /// Rows arrive under the JSON key "items" and are exposed as Orders. The paging fields come
    /// from BaseResponse.
    /// </summary>
    public class GetOrdersReponse : BaseResponse {
        [Newtonsoft.Json.JsonProperty("items")]
        public List<OrderList> Orders { get; set; }
    }
    #endregion list orders
    #region package orders
    /// <summary>
    /// Describes one package and its lines while also inheriting the BaseResponse paging counters.
    /// The same object therefore carries totalCount, limit, offset and pageCount alongside package
    /// fields such as packageNumber and the Items list.
    /// </summary>
    public class GetPackageOrdersReponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }
        [Newtonsoft.Json.JsonProperty("status")]
        public string status{get;set; }
        [Newtonsoft.Json.JsonProperty("customerId")]
        public string customerId { get; set; }
        /// <summary>
        /// orderDate, dueDate and estimatedArrivalDate are non-nullable DateTime. A missing key
        /// leaves DateTime.MinValue, and a JSON null fails deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderDate")]
        public DateTime orderDate { get; set; }
        [Newtonsoft.Json.JsonProperty("dueDate")]
        public DateTime dueDate { get; set; }
        [Newtonsoft.Json.JsonProperty("barcode")]
        public string barcode { get; set; }
        [Newtonsoft.Json.JsonProperty("packageNumber")]
        public string packageNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("cargoCompany")]
        public string cargoCompany { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingAddressDetail")]
        public string shippingAddressDetail { get; set; }
        [Newtonsoft.Json.JsonProperty("recipientName")]
        public string recipientName { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingCountryCode")]
        public string shippingCountryCode { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingDistrict")]
        public string shippingDistrict { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingTown")]
        public string shippingTown { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingCity")]
        public string shippingCity { get; set; }
        [Newtonsoft.Json.JsonProperty("email")]
        public string email { get; set; }
        [Newtonsoft.Json.JsonProperty("phoneNumber")]
        public string phoneNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("companyName")]
        public string companyName { get; set; }
        [Newtonsoft.Json.JsonProperty("billingAddress")]
        public string billingAddress { get; set; }
        [Newtonsoft.Json.JsonProperty("billingCity")]
        public string billingCity { get; set; }
        [Newtonsoft.Json.JsonProperty("billingTown")]
        public string billingTown { get; set; }
        [Newtonsoft.Json.JsonProperty("billingDistrict")]
        public string billingDistrict { get; set; }
        [Newtonsoft.Json.JsonProperty("billingPostalCode")]
        public string billingPostalCode { get; set; }
        [Newtonsoft.Json.JsonProperty("billingCountryCode")]
        public string billingCountryCode { get; set; }
        /// <summary>
        /// taxOffice, shippingTotalPrice and customsTotalPrice are typed object, so they hold
        /// whatever JSON value arrives (null, a primitive or a token). They must be type-checked
        /// before use.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("taxOffice")]
        public object taxOffice { get; set; }
        [Newtonsoft.Json.JsonProperty("taxNumber")]
        public string taxNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("identityNo")]
        public string identityNo { get; set; }
        [Newtonsoft.Json.JsonProperty("shippingTotalPrice")]
        public object shippingTotalPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("customsTotalPrice")]
        public object customsTotalPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("totalPrice")]
        public TotalPrice totalPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("items")]
        public List<Item> Items { get; set; }
        /// <summary>
        /// A plain bool, so a package whose JSON omits isCargoChangable reads as false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isCargoChangable")]
        public bool isCargoChangable { get; set; }
        [Newtonsoft.Json.JsonProperty("customerName")]
        public string customerName { get; set; }
        [Newtonsoft.Json.JsonProperty("estimatedArrivalDate")]
        public DateTime estimatedArrivalDate { get; set; }
    }
    #endregion package orders
    #region validateCommission
    /// <summary>
    /// Uses the same currency and amount keys as Commission, but amount is int here and double
    /// there, so only whole numbers fit this shape.
    /// </summary>
    public class BnplCommissionAmount
    {
        [Newtonsoft.Json.JsonProperty("currency")]
        public string currency { get; set; }
        [Newtonsoft.Json.JsonProperty("amount")]
        public int amount { get; set; }
    }

    public class Commission
    {
        [Newtonsoft.Json.JsonProperty("currency")]
        public string currency { get; set; }
        [Newtonsoft.Json.JsonProperty("amount")]
        public double amount { get; set; }
    }
    #endregion validateCommission
}
