/*
 * Object shapes for a commerce platform's order, product-stock and fulfilment payloads, with no
 * behaviour beyond one constructor. Order is the root record. It links to the customer, two
 * addresses, line items, adjustments, packages, shipping lines and tax lines. Line items in turn
 * reach variants, prices, categories and bundle members. OrderList and OrderResponse wrap a page
 * of orders, while Product, Variant and Stock describe stock counts per location. The classes near
 * the end cover the responses to stock saves and fulfilment, and the parameters for package
 * updates. Property names mix PascalCase and lowercase exactly as written. Every collection stays
 * null unless assigned, except in UpdatePackageParameterIkasDto.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Ikas
{
   

        /// <summary>
        /// One shipment within an order. OrderLineItemIds holds line item ids as plain strings, so
        /// a package keeps no object link to its lines. SourceId starts as an empty string rather
        /// than null on a new instance.
        /// </summary>
        public class OrderPackage
        {
            public string Id { get; set; }
            public string ErrorMessage { get; set; }
            public string Note { get; set; }
            public List<string> OrderLineItemIds { get; set; }
            /// <summary>
            /// A non-nullable enum: when never assigned it holds the enum's zero-valued member, not
            /// null.
            /// </summary>
            public OrderPackageFulfillStatusEnum OrderPackageFulfillStatus { get; set; }
            public string OrderPackageNumber { get; set; }
            public string SourceId { get; set; } = string.Empty;
            public string StockLocationId { get; set; }
            public TrackingInfo TrackingInfo { get; set; }
        }

        public class OrderAddressCity
        {
            public string Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// The root order record. CancelledAt, OrderedAt, CreatedAt, DueDate and LastActivityDate
        /// are nullable long numbers rather than DateTime, so they need converting before any date
        /// arithmetic. By contrast, line-item status times and session start and end times use
        /// DateTime?.
        /// </summary>
        public class Order
        {
            public string Id { get; set; }
            public List<AbandonedCartFlow> AbandonedCartFlows { get; set; }
            public bool Archived { get; set; }
            public List<OrderAttributeValue> Attributes { get; set; }
            public List<AvailableShippingMethod> AvailableShippingMethods { get; set; }
            /// <summary>
            /// Billing and shipping addresses share the OrderAddress type, so the same mapping code
            /// can read both. Either may be null.
            /// </summary>
            public OrderAddress BillingAddress { get; set; }
            public OrderBranch Branch { get; set; }
            public OrderBranchSession BranchSession { get; set; }
            public string BranchSessionId { get; set; }
            public List<CartV2CampaignOffer> CampaignOffers { get; set; }
            public long? CancelledAt { get; set; }
            public string CancelReason { get; set; }
            public string CartId { get; set; }
            public string CartStatus { get; set; }
            public string CheckoutId { get; set; }
            public string ClientIp { get; set; }
            public string CouponCode { get; set; }
            public string CreatedBy { get; set; }
            public string CurrencyCode { get; set; }
            public List<OrderCurrencyRate> CurrencyRates { get; set; }
            public string CurrencySymbol { get; set; }
            public OrderCustomer Customer { get; set; }
            public string CustomerId { get; set; }
            /// <summary>
            /// Counts and sequence numbers here are float? rather than integers. This applies to
            /// CustomerOrderCount, ItemCount, OrderPackageSequence and OrderSequence, so using them
            /// as whole numbers needs a null check and a cast.
            /// </summary>
            public float? CustomerOrderCount { get; set; }
            public long? DueDate { get; set; }
            public List<OrderGiftPackageLine> GiftPackageLines { get; set; }
            public string GiftPackageNote { get; set; }
            public string Host { get; set; }
            public List<Invoice> Invoices { get; set; }
            public bool? IsGiftPackage { get; set; }
            public float? ItemCount { get; set; }
            public long? LastActivityDate { get; set; }
            public string MarketingCampaignId { get; set; }
            public string MerchantId { get; set; }
            public string Note { get; set; }
            public List<OrderAdjustment> OrderAdjustments { get; set; }
            public long? OrderedAt { get; set; }
            public long? CreatedAt { get; set; }
            public List<OrderLineItem> OrderLineItems { get; set; }
            public string OrderNumber { get; set; }
            public List<OrderPackage> OrderPackages { get; set; }
            public float? OrderPackageSequence { get; set; }
            public string OrderPackageStatus { get; set; }
            public string OrderPaymentStatus { get; set; }
            public float? OrderSequence { get; set; }
            public List<string> OrderTagIds { get; set; }
            public List<OrderPaymentMethod> PaymentMethods { get; set; }
            public OrderPriceList PriceList { get; set; }
            public string PriceListId { get; set; }
            public string RecoverEmailStatus { get; set; }
            public string RecoveryStatus { get; set; }
            public OrderSalesChannel SalesChannel { get; set; }
            public string SalesChannelId { get; set; }
            public OrderSessionInfo SessionInfo { get; set; }
            public OrderAddress ShippingAddress { get; set; }
            public List<OrderShippingLine> ShippingLines { get; set; }
            public string ShippingMethod { get; set; }
            public string ShippingSettingsId { get; set; }
            public string ShippingZoneRateId { get; set; }
            public string SourceId { get; set; }
            public OrderStaff Staff { get; set; }
            public string Status { get; set; }
            public OrderStockLocation StockLocation { get; set; }
            public string StockLocationId { get; set; }
            public OrderStorefront Storefront { get; set; }
            public string StorefrontId { get; set; }
            public OrderStorefrontRouting StorefrontRouting { get; set; }
            public string StorefrontRoutingId { get; set; }
            public OrderStorefrontTheme StorefrontTheme { get; set; }
            public string StorefrontThemeId { get; set; }
            public List<OrderTaxLine> TaxLines { get; set; }
            public string TerminalId { get; set; }
            /// <summary>
            /// The order totals are non-nullable floats with about seven significant digits. For
            /// example, 1234567.89 is stored as 1234567.875, because floats of that size step in
            /// units of 0.125.
            /// </summary>
            public float TotalFinalPrice { get; set; }
            public float TotalPrice { get; set; }
            public string UserAgent { get; set; }
        }


        /// <summary>
        /// City, country, district, region and state are nested objects rather than strings.
        /// Reading a city name therefore goes through City.Name and needs a null check at each
        /// step. IsDefault is a plain bool and reads false when unset.
        /// </summary>
        public class OrderAddress
        {
            public string Id { get; set; }
            public string AddressLine1 { get; set; }
            public string AddressLine2 { get; set; }
            public OrderAddressCity City { get; set; }
            public string Company { get; set; }
            public OrderAddressCountry Country { get; set; }
            public OrderAddressDistrict District { get; set; }
            public string FirstName { get; set; }
            public string IdentityNumber { get; set; }
            public bool IsDefault { get; set; }
            public string LastName { get; set; }
            public string Phone { get; set; }
            public string PostalCode { get; set; }
            public OrderAddressRegion Region { get; set; }
            public OrderAddressState State { get; set; }
            public string TaxNumber { get; set; }
            public string TaxOffice { get; set; }
        }

        /// <summary>
        /// The members here are all lowercase, while OrderAddressDistrict and OrderAddressState mix
        /// a PascalCase Id with a lowercase code and name. A case-sensitive, name-based mapper
        /// matches only the spelling as written.
        /// </summary>
        public class OrderAddressCountry
        {
            public string id { get; set; }
            public string code { get; set; }
            public string iso2 { get; set; }
            public string iso3 { get; set; }
            public string name { get; set; }
        }

        public class OrderAddressDistrict
        {
            public string Id { get; set; }
            public string code { get; set; }
            public string name { get; set; }
        }

        public class OrderAddressRegion
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        public class OrderAddressState
        {
            public string Id { get; set; }
            public string code { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// An order-level adjustment. AppliedOrderLines lists per-line amounts and applied
        /// quantities keyed by an OrderLineId string. CampaignType is nullable, but Type and
        /// AmountType are not and default to their zero members.
        /// </summary>
        public class OrderAdjustment
        {
            public float Amount { get; set; }
            public OrderAmountTypeEnum AmountType { get; set; }
            public List<OrderAdjustmentAppliedOrderLine> AppliedOrderLines { get; set; }
            public string CampaignId { get; set; }
            public CampaignTypeEnum? CampaignType { get; set; }
            public string CouponId { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// This Order member is a float position value, not a link to the Order class.
            /// </summary>
            public float Order { get; set; }
            public string TransactionId { get; set; }
            public OrderAdjustmentEnum Type { get; set; }
        }

        public class OrderAdjustmentAppliedOrderLine
        {
            public float Amount { get; set; }
            public float AppliedQuantity { get; set; }
            public bool? IsAutoCreated { get; set; }
            public string OrderLineId { get; set; }
        }

        public class OrderAttributeValue
        {
            public string OrderAttributeId { get; set; }
            public string OrderAttributeOptionId { get; set; }
            public string Value { get; set; }
        }

        public class OrderBranch
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        public class OrderBranchSession
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        public class OrderCurrencyRate
        {
            public string Code { get; set; }
            public float OriginalRate { get; set; }
            public float Rate { get; set; }
        }

        public class OrderCustomer
        {
            public string Id { get; set; }
            public string Email { get; set; }
            public string FirstName { get; set; }
            public string FullName { get; set; }
            public bool? IsGuestCheckout { get; set; }
            public string LastName { get; set; }
            public bool? NotificationsAccepted { get; set; }
            public string Phone { get; set; }
            public string PreferredLanguage { get; set; }
        }

        public class OrderGiftPackageLine
        {
            public bool? IsRefunded { get; set; }
            public float Price { get; set; }
            public string PriceListId { get; set; }
            public float? TaxValue { get; set; }
        }

        public class OrderLineBaseUnit
        {
            public float BaseAmount { get; set; }
            public ProductUnitTypeEnum Type { get; set; }
            public OrderLineVariantUnitType Unit { get; set; }
        }

        /// <summary>
        /// Variant data for a bundle member. It repeats most OrderLineVariant members but has no
        /// BundleProducts list, so bundle nesting stops one level down. Its Id starts as an empty
        /// string, whereas OrderLineVariant.Id starts as null.
        /// </summary>
        public class OrderLineBundleVariant
        {
            public List<string> BarcodeList { get; set; }
            public OrderLineBaseUnit BaseUnit { get; set; }
            public OrderLineVariantBrand Brand { get; set; }
            public List<OrderLineVariantCategory> Categories { get; set; }
            public string FileId { get; set; }
            public string HsCode { get; set; }
            public string Id { get; set; } = string.Empty;
            public string MainImageId { get; set; }
            public string Name { get; set; }
            public List<OrderLineVariantPrice> Prices { get; set; }
            public string ProductId { get; set; }
            public string ProductVolumeDiscountId { get; set; }
            public string Sku { get; set; }
            public string Slug { get; set; }
            public List<string> TagIds { get; set; }
            public List<OrderLineVariantTag> Tags { get; set; }
            public float? TaxValue { get; set; }
            public float? Type { get; set; }
            public OrderLineVariantUnit Unit { get; set; }
            public List<OrderLineVariantVariantValues> VariantValues { get; set; }
            public float? Weight { get; set; }
        }

        public class OrderLineDiscount
        {
            public float Amount { get; set; }
            public OrderAmountTypeEnum AmountType { get; set; }
            public string CampaignOfferId { get; set; }
            public string CampaignOfferProductId { get; set; }
            public float? MaxApplicableQuantity { get; set; }
            public string ProductVolumeDiscountId { get; set; }
            public string Reason { get; set; }
        }

        /// <summary>
        /// A single order line. Price and Quantity are non-nullable, while DiscountPrice,
        /// FinalPrice, FinalUnitPrice, UnitPrice and TaxValue are float?, so any total built from
        /// them must handle null. Quantity is a float here but an int in PickingLineDto, so mapping
        /// between the two needs a conversion. The five strings at the end start empty.
        /// </summary>
        public class OrderLineItem
        {
            public string Id { get; set; }
            public BundleProductOrderLine BundleProductSettings { get; set; }
            public OrderLineDiscount Discount { get; set; }
            public float? DiscountPrice { get; set; }
            public float? FinalPrice { get; set; }
            public float? FinalUnitPrice { get; set; }
            public List<OrderLineOption> Options { get; set; }
            public float Price { get; set; }
            public float Quantity { get; set; }
            public OrderLineItemStatusEnum Status { get; set; }
            public DateTime? StatusUpdatedAt { get; set; }
            public float? TaxValue { get; set; }
            public float? UnitPrice { get; set; }
            public OrderLineVariant Variant { get; set; }

            public string CurrencyCode { get; set; } = string.Empty;
            public string CurrencySymbol { get; set; } = string.Empty;
            public string OriginalOrderLineItemId { get; set; } = string.Empty;
            public string SourceId { get; set; } = string.Empty;
            public string StockLocationId { get; set; } = string.Empty;
        }

        /// <summary>
        /// An option chosen on a line. Each of its values may carry its own nullable Price.
        /// </summary>
        public class OrderLineOption
        {
            public string Name { get; set; }
            public string ProductOptionId { get; set; }
            public string ProductOptionsSetId { get; set; }
            public ProductOptionTypeEnum Type { get; set; }
            public List<OrderLineOptionValue> Values { get; set; }
        }

        public class OrderLineOptionValue
        {
            public string Name { get; set; }
            public float? Price { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// The product variant as recorded on a line. Most string ids default to empty, but Id and
        /// Name default to null. Type and Weight are float? rather than enums. BundleProducts
        /// reaches bundle members through OrderLineVariantBundleProductModel.
        /// </summary>
        public class OrderLineVariant
        {
            public string Id { get; set; }
            public List<string> BarcodeList { get; set; }
            public OrderLineBaseUnit BaseUnit { get; set; }
            public OrderLineVariantBrand Brand { get; set; }
            public List<OrderLineVariantBundleProductModel> BundleProducts { get; set; }
            public List<OrderLineVariantCategory> Categories { get; set; }
            public string FileId { get; set; } = string.Empty;
            public string HsCode { get; set; } = string.Empty;
            public string MainImageId { get; set; } = string.Empty;
            public string Name { get; set; }
            public string ProductId { get; set; } = string.Empty;
            public List<OrderLineVariantPrice> Prices { get; set; }
            public string ProductVolumeDiscountId { get; set; } = string.Empty;
            public string Sku { get; set; } = string.Empty;
            public string Slug { get; set; } = string.Empty;
            public List<string> TagIds { get; set; }
            public List<OrderLineVariantTag> Tags { get; set; }
            public float? TaxValue { get; set; }
            public float? Type { get; set; }
            public OrderLineVariantUnit Unit { get; set; }
            public List<OrderLineVariantVariantValues> VariantValues { get; set; }
            public float? Weight { get; set; }
        }

        public class OrderLineVariantBrand
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// One bundle member. Order is a float position and Quantity a float count. Variant points
        /// to OrderLineBundleVariant, not OrderLineVariant.
        /// </summary>
        public class OrderLineVariantBundleProductModel
        {
            public string Id { get; set; }
            public bool? AddToBundleBasePrice { get; set; }
            public float? DiscountPrice { get; set; }
            public float? DiscountRatio { get; set; }
            public float? FinalPrice { get; set; }
            public float Order { get; set; }
            public float Price { get; set; }
            public float Quantity { get; set; }
            public float? TaxValue { get; set; }
            public OrderLineBundleVariant Variant { get; set; }
        }

        /// <summary>
        /// CategoryPath holds the category's path entries as id and name pairs, in list order.
        /// </summary>
        public class OrderLineVariantCategory
        {
            public string Id { get; set; }
            public List<OrderLineVariantCategoryPath> CategoryPath { get; set; }
            public string Name { get; set; }
        }

        public class OrderLineVariantCategoryPath
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// SellPrice is the only non-nullable price here. A variant carries a list of these, each
        /// tagged with its own PriceListId and Currency.
        /// </summary>
        public class OrderLineVariantPrice
        {
            public float? BuyPrice { get; set; }
            public string Currency { get; set; }
            public string CurrencySymbol { get; set; }
            public float? DiscountPrice { get; set; }
            public string PriceListId { get; set; }
            public float SellPrice { get; set; }
            public float? UnitPrice { get; set; }
        }

        public class OrderLineVariantTag
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        public class OrderLineVariantUnit
        {
            public float Amount { get; set; }
            public ProductUnitTypeEnum Type { get; set; }
        }

        public class OrderLineVariantUnitType
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        public class OrderLineVariantVariantValues
        {
            public float Order { get; set; }
            public string VariantTypeId { get; set; }
            public string VariantTypeName { get; set; }
            public string VariantValueId { get; set; }
            public string VariantValueName { get; set; }
        }

        /// <summary>
        /// Outer wrapper whose listOrder holds one page of orders. OrderResponse carries count,
        /// page, limit and hasNext beside the data list.
        /// </summary>
        public class OrderList
        {
            public OrderResponse listOrder { get; set; }
        }

        public class OrderPaymentMethod
        {
            public string PaymentGatewayCode { get; set; }
            public string PaymentGatewayId { get; set; }
            public string PaymentGatewayName { get; set; }
            public float Price { get; set; }
            public PaymentMethodTypeEnum Type { get; set; }
        }

        public class OrderPriceList
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        public class OrderResponse
        {
            public int count { get; set; }
            public List<Order> data { get; set; }
            public bool hasNext { get; set; }
            public int limit { get; set; }
            public int page { get; set; }
        }

        /// <summary>
        /// Type is a double here, while the variant Type fields are float?.
        /// </summary>
        public class OrderSalesChannel
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public double Type { get; set; }
        }

        /// <summary>
        /// Visit details for the order's session. Start and End are DateTime?, and DurationMS is a
        /// separate float?, so nothing in this type keeps DurationMS equal to End minus Start.
        /// Every string member below starts empty.
        /// </summary>
        public class OrderSessionInfo
        {
            public float? DurationMS { get; set; }
            public DateTime? End { get; set; }
            public DateTime? Start { get; set; }

            public OrderSessionInfoTrafficSource TrafficSource { get; set; }
            public OrderSessionUserAgent UserAgent { get; set; }
            public OrderSessionUTM Utm { get; set; }

            public string CountryCode { get; set; } = string.Empty;

            public string Host { get; set; } = string.Empty;

            public string Ip { get; set; } = string.Empty;

            public string Referer { get; set; } = string.Empty;

            public string SalesChannelId { get; set; } = string.Empty;

            public string SessionId { get; set; } = string.Empty;

            public string StorefrontId { get; set; } = string.Empty;
            public string VisitorId { get; set; } = string.Empty;
        }

        public class OrderSessionInfoTrafficSource
        {
            public string Source { get; set; }
            public SFAnalyticsTrafficSourceEnum Type { get; set; }
        }

        public class OrderSessionUserAgent
        {
            public UserAgentDeviceType DeviceType { get; set; }
            public string Name { get; set; }
            public string Os { get; set; }
        }

        public class OrderSessionUTM
        {
            public string Campaign { get; set; }
            public string Content { get; set; }
            public string Medium { get; set; }
            public string Source { get; set; }
            public string Term { get; set; }
        }

        /// <summary>
        /// Shipping amounts use double, unlike the float prices elsewhere. PaymentMethod reuses
        /// PaymentMethodTypeEnum, the same enum that OrderPaymentMethod uses.
        /// </summary>
        public class OrderShippingLine
        {
            public double FinalPrice { get; set; }
            public bool? IsRefunded { get; set; }
            public PaymentMethodTypeEnum PaymentMethod { get; set; }
            public double Price { get; set; }
            public string PriceListId { get; set; }
            public string ShippingSettingsId { get; set; }
            public string ShippingZoneRateId { get; set; }
            public double? TaxValue { get; set; }
            public string Title { get; set; }
            public string TransactionId { get; set; }
        }

        public class OrderStaff
        {
            public string id { get; set; }
            public string email { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
        }

        public class OrderStockLocation
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        public class OrderStorefront
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        public class OrderStorefrontRouting
        {
            public string Id { get; set; }
            public string Domain { get; set; }
            public OrderStorefrontRoutingDynamicCurrencySettings DynamicCurrencySettings { get; set; }
            public string Locale { get; set; }
            public string Path { get; set; }
            public string PriceListId { get; set; }
        }

        public class OrderStorefrontRoutingDynamicCurrencySettings
        {
            public string RoundingFormat { get; set; }
            public string TargetCurrencyCode { get; set; }
        }

        /// <summary>
        /// Mixes a lowercase id, name and themeId with a PascalCase CurrencyCode, so each member
        /// binds only under its own spelling.
        /// </summary>
        public class OrderStorefrontTheme
        {
            public string id { get; set; }
            public string CurrencyCode { get; set; }
            public string name { get; set; }
            public string themeId { get; set; }
            public string themeVersionId { get; set; }
        }

        public class OrderTaxLine
        {
            public float Price { get; set; }
            public float Rate { get; set; }
        }
    
        /// <summary>
        /// A stock view in which a product holds variants and each variant holds per-location stock
        /// entries. Adding stockCount over one variant's stocks, for example 3 and 5, gives 8
        /// across its listed locations.
        /// </summary>
        public class Product
        {
            public List<Variant> variants { get; set; }
            public string id { get; set; }
            public string name { get; set; }
        }

        public class Variant
        {
            public List<Stock> stocks { get; set; }
            public string sku { get; set; }
            public string id { get; set; }
        }

        public class Stock
        {
            public int stockCount { get; set; }
            public string stockLocationId { get; set; }
        }

        /// <summary>
        /// The result of a stock save. data.saveProductStockLocations carries a single bool.
        /// </summary>
        public class UpdateStokResponse
        {
            public Data data { get; set; }
        }

        public class Data
        {
            public bool saveProductStockLocations { get; set; }
        }

        /// <summary>
        /// Inside this class, the nested OrderPackage hides the top-level OrderPackage.
        /// FulfillOrder.orderPackages is therefore a list of the nested type, which carries only an
        /// id. Code outside this class must write OrderUpdateResponse.OrderPackage to name it.
        /// </summary>
        public class OrderUpdateResponse
        {
            public FulfillOrder fulfillOrder { get; set; }

            public class FulfillOrder
            {
                public string orderNumber { get; set; }
                public string orderPackageStatus { get; set; }
                public List<OrderPackage> orderPackages { get; set; }
            }

            public class OrderPackage
            {
                public string id { get; set; }
            }
        }

        /// <summary>
        /// A package payload pairing a packageId and a status string with the shared TrackingInfo
        /// type.
        /// </summary>
        public class Package
        {
            public string packageId { get; set; }
            public string status { get; set; }
            public TrackingInfo trackingInfo { get; set; }
        }

        /// <summary>
        /// Pairs one line id with a picked count.
        /// </summary>
        public class PickingLineDto
        {
            public string LineId { get; set; }
            public int Quantity { get; set; }
        }

        public class UpdatePackageParameterIkasDto
        {
            /// <summary>
            /// Fills User and Details so that a new instance never starts with them null.
            /// MarketPlaceType is not set and holds its enum's zero member, and PackageNumber and
            /// Status stay null.
            /// </summary>
            public UpdatePackageParameterIkasDto()
            {
                this.User = new Entities.Dtos.MarketPlaces.UserDto();
                this.Details = new List<PickingLineDto>();
            }
            public Reel.Entities.Dtos.MarketPlaces.UserDto User { get; set; }
            public Entities.Enums.MarketPlaceTypes MarketPlaceType { get; set; }
            public string PackageNumber { get; set; }
            public string Status { get; set; }
            public List<PickingLineDto> Details { get; set; }
        }

        /// <summary>
        /// Used by both OrderPackage and Package. IsSendNotification is nullable, so null is a
        /// separate state from false.
        /// </summary>
        public class TrackingInfo
        {
            public string Barcode { get; set; }
            public string CargoCompany { get; set; }
            public string CargoCompanyId { get; set; }
            public bool? IsSendNotification { get; set; }
            public string TrackingLink { get; set; }
            public string TrackingNumber { get; set; }
        }

}
