/*
 * Defines the JSON shapes Newtonsoft.Json maps for IdeaSoft shipments, shipping addresses and
 * stock updates. Every property names its camelCase key through JsonProperty, so C# names can
 * change without touching the wire format. A Shipments record nests a ShipmentsOrder under
 * "order". UpdateStockRequest carries only stockAmount, while UpdateStockResponse holds a full
 * product record that uses the same key as a double. Fields whose JSON shape is not modelled are
 * typed object and keep raw values.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft
{
    /// <summary>
    /// One shipment record. Status is a plain int, so a missing status reads as 0. InvoiceIncluded
    /// is kept as a string rather than a bool, so callers compare its text.
    /// </summary>
    public class Shipments
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        /// <summary>
        /// WaybillNo, CargoOffice, PayAtDoorAmount, BarcodeImage and TrackingUrl are typed object.
        /// They keep whatever JSON value arrives, null included, and need a runtime type check
        /// before use.
        /// </summary>
        [JsonProperty("waybillNo")]
        public object WaybillNo { get; set; }

        [JsonProperty("invoiceKey")]
        public string InvoiceKey { get; set; }

        [JsonProperty("cargoOffice")]
        public object CargoOffice { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("deliveryType")]
        public string DeliveryType { get; set; }

        [JsonProperty("invoiceIncluded")]
        public string InvoiceIncluded { get; set; }

        [JsonProperty("payAtDoorAmount")]
        public object PayAtDoorAmount { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        /// <summary>
        /// Only the order's id and transactionId are bound, so any other order fields in the JSON
        /// are ignored on read.
        /// </summary>
        [JsonProperty("order")]
        public ShipmentsOrder Order { get; set; }

        [JsonProperty("barcodeImage")]
        public object BarcodeImage { get; set; }

        [JsonProperty("trackingUrl")]
        public object TrackingUrl { get; set; }
    }



    /// <summary>
    /// A minimal order reference nested in Shipments.Order. Id is an int and reads as 0 when
    /// absent, while TransactionId stays null.
    /// </summary>
    public class ShipmentsOrder
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }
    }



    /// <summary>
    /// Every address part is a string, so a ZipCode such as "06100" keeps its leading zero. The
    /// property may be called Address because the enclosing type is ShippingAddress, not Address.
    /// </summary>
    public class ShippingAddress
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("firstname")]
        public string Firstname { get; set; }

        [JsonProperty("surname")]
        public string Surname { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("subLocation")]
        public string SubLocation { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty("mobilePhoneNumber")]
        public string MobilePhoneNumber { get; set; }

        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
    }

    /// <summary>
    /// Serializes to a single stockAmount key. As an int it only carries whole quantities, and
    /// leaving it unset sends 0.
    /// </summary>
    public class UpdateStockRequest
    {
        [JsonProperty("stockAmount")]
        public int stockAmount { get; set; }
    }

    /// <summary>
    /// The product record read back, with every key mapped explicitly. StockAmount is a double here
    /// although the request sends an int, so a value read back may need converting before it is
    /// reused in a request.
    /// </summary>
    public class UpdateStockResponse
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("fullName")]
        public string FullName { get; set; }

        [JsonProperty("slug")]
        public string Slug { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [JsonProperty("stockAmount")]
        public double StockAmount { get; set; }

        [JsonProperty("price1")]
        public double Price1 { get; set; }

        [JsonProperty("currency")]
        public Currency Currency { get; set; }

        [JsonProperty("discount")]
        public double Discount { get; set; }

        [JsonProperty("discountType")]
        public int DiscountType { get; set; }

        [JsonProperty("moneyOrderDiscount")]
        public double MoneyOrderDiscount { get; set; }

        [JsonProperty("buyingPrice")]
        public double BuyingPrice { get; set; }

        [JsonProperty("marketPriceDetail")]
        public object MarketPriceDetail { get; set; }

        /// <summary>
        /// TaxIncluded, CustomShippingDisabled, HasGift, HasOption and CategoryShowcaseStatus are
        /// ints rather than bools, so callers compare numbers. Each reads as 0 when absent.
        /// </summary>
        [JsonProperty("taxIncluded")]
        public int TaxIncluded { get; set; }

        [JsonProperty("tax")]
        public int Tax { get; set; }

        [JsonProperty("warranty")]
        public int Warranty { get; set; }

        [JsonProperty("volumetricWeight")]
        public double VolumetricWeight { get; set; }

        [JsonProperty("stockTypeLabel")]
        public string StockTypeLabel { get; set; }

        [JsonProperty("customShippingDisabled")]
        public int CustomShippingDisabled { get; set; }

        [JsonProperty("customShippingCost")]
        public double CustomShippingCost { get; set; }

        [JsonProperty("distributor")]
        public object Distributor { get; set; }

        [JsonProperty("hasGift")]
        public int HasGift { get; set; }

        [JsonProperty("gift")]
        public object Gift { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("hasOption")]
        public int HasOption { get; set; }

        [JsonProperty("shortDetails")]
        public string ShortDetails { get; set; }

        [JsonProperty("installmentThreshold")]
        public string InstallmentThreshold { get; set; }

        /// <summary>
        /// The sort-order fields are typed object and keep whatever JSON value arrives, often null,
        /// so they need a type check before use as numbers.
        /// </summary>
        [JsonProperty("homeSortOrder")]
        public object HomeSortOrder { get; set; }

        [JsonProperty("popularSortOrder")]
        public object PopularSortOrder { get; set; }

        [JsonProperty("brandSortOrder")]
        public object BrandSortOrder { get; set; }

        [JsonProperty("featuredSortOrder")]
        public object FeaturedSortOrder { get; set; }

        [JsonProperty("campaignedSortOrder")]
        public object CampaignedSortOrder { get; set; }

        [JsonProperty("newSortOrder")]
        public object NewSortOrder { get; set; }

        [JsonProperty("discountedSortOrder")]
        public object DiscountedSortOrder { get; set; }

        [JsonProperty("categoryShowcaseStatus")]
        public int CategoryShowcaseStatus { get; set; }

        [JsonProperty("midblockSortOrder")]
        public object MidblockSortOrder { get; set; }

        [JsonProperty("pageTitle")]
        public string PageTitle { get; set; }

        [JsonProperty("metaDescription")]
        public string MetaDescription { get; set; }

        [JsonProperty("metaKeywords")]
        public string MetaKeywords { get; set; }

        [JsonProperty("canonicalUrl")]
        public object CanonicalUrl { get; set; }

        [JsonProperty("parent")]
        public Parent Parent { get; set; }

        [JsonProperty("brand")]
        public Brand Brand { get; set; }

        [JsonProperty("detail")]
        public Detail Detail { get; set; }

        [JsonProperty("categories")]
        public List<Category> Categories { get; set; }

        [JsonProperty("prices")]
        public List<Price> Prices { get; set; }

        [JsonProperty("images")]
        public List<Image> Images { get; set; }

        [JsonProperty("optionGroups")]
        public List<OptionGroup> OptionGroups { get; set; }

        /// <summary>
        /// UpdatedAt and CreatedAt are non-nullable DateTime. A missing key leaves
        /// DateTime.MinValue, and a JSON null fails deserialization.
        /// </summary>
        [JsonProperty("updatedAt")]
        public DateTime UpdatedAt { get; set; }

        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }
    }
}
