/*
 * Newtonsoft.Json models for Beymen product and shipment payloads, mapped by JsonProperty names
 * matching the JSON keys. JSON fields that are absent leave the defaults: null for references, 0
 * for numbers, false for bools. Fields typed object receive whatever JSON token arrives, such as a
 * JValue, JObject or JArray, or null. A JSON null sent to a non-nullable int, double or bool makes
 * Newtonsoft throw a JsonSerializationException. The stock classes at the end have no attributes
 * and serialize under their C# names, which already match the expected camel-case keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    /// <summary>
    /// One product record, combining identifiers, catalog data, pricing, stock and review status.
    /// </summary>
    public class ProductList
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("externalId")]
        public string externalId { get; set; }

        [JsonProperty("merchantId")]
        public string merchantId { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("barcode")]
        public string barcode { get; set; }

        [JsonProperty("modelCode")]
        public string modelCode { get; set; }

        [JsonProperty("stockCode")]
        public string stockCode { get; set; }

        [JsonProperty("brand")]
        public Brand brand { get; set; }

        [JsonProperty("category")]
        public Category category { get; set; }

        [JsonProperty("description")]
        public string description { get; set; }

        [JsonProperty("merchantColorCode")]
        public string merchantColorCode { get; set; }

        [JsonProperty("size")]
        public Size size { get; set; }

        [JsonProperty("gender")]
        public Gender gender { get; set; }

        [JsonProperty("platformColor")]
        public PlatformColor platformColor { get; set; }

        /// <summary>
        /// commission and vatRate are int, so a fractional JSON value will not fit these
        /// properties.
        /// </summary>
        [JsonProperty("commission")]
        public int commission { get; set; }

        /// <summary>
        /// The seller's price and the platform's price are kept apart; SalesPrice pairs a double
        /// value with a currency code.
        /// </summary>
        [JsonProperty("salesPrice")]
        public SalesPrice salesPrice { get; set; }

        [JsonProperty("platformSalesPrice")]
        public PlatformSalesPrice platformSalesPrice { get; set; }

        [JsonProperty("vatRate")]
        public int vatRate { get; set; }

        /// <summary>
        /// Typed int here but double on ShipmentLine, so the two classes accept different JSON
        /// number forms.
        /// </summary>
        [JsonProperty("desi")]
        public int desi { get; set; }

        [JsonProperty("stock")]
        public Stock stock { get; set; }

        [JsonProperty("status")]
        public Status status { get; set; }

        [JsonProperty("subStatus")]
        public SubStatus subStatus { get; set; }

        [JsonProperty("images")]
        public List<Image> images { get; set; }

        [JsonProperty("revisionText")]
        public string revisionText { get; set; }

        [JsonProperty("selectedAttributes")]
        public List<SelectedAttribute> selectedAttributes { get; set; }

        /// <summary>
        /// Items are kept as raw JSON tokens because no shape is fixed for them.
        /// </summary>
        [JsonProperty("customAttributes")]
        public List<object> customAttributes { get; set; }

        [JsonProperty("version")]
        public string version { get; set; }

        [JsonProperty("isReturnForbidden")]
        public bool isReturnForbidden { get; set; }

        [JsonProperty("isGiftWrapAvailable")]
        public bool isGiftWrapAvailable { get; set; }

        [JsonProperty("languageDefinitions")]
        public List<LanguageDefinition> languageDefinitions { get; set; }

        /// <summary>
        /// These three stay untyped, so whatever JSON the service sends is kept as a raw token.
        /// </summary>
        [JsonProperty("oldVersionHash")]
        public object oldVersionHash { get; set; }

        [JsonProperty("newStatus")]
        public object newStatus { get; set; }

        [JsonProperty("newSubStatus")]
        public object newSubStatus { get; set; }

        [JsonProperty("value")]
        public string value { get; set; }
    }

    /// <summary>
    /// value is a double, so amounts carry binary floating-point rounding, for example 0.1 + 0.2
    /// gives 0.30000000000000004.
    /// </summary>
    public class SalesPrice
    {
        [JsonProperty("value")]
        public double value { get; set; }

        [JsonProperty("currency")]
        public string currency { get; set; }
    }

    public class SelectedAttribute
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        /// <summary>
        /// A single object of type items, not a list, although the JSON key is plural.
        /// </summary>
        [JsonProperty("items")]
        public items items { get; set; }
    }

    /// <summary>
    /// Seller contact and tax data; postCode is object-typed, unlike the string postcode on
    /// ShipmentAddress.
    /// </summary>
    public class SellerAddress
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("email")]
        public string email { get; set; }

        [JsonProperty("phone")]
        public string phone { get; set; }

        [JsonProperty("city")]
        public string city { get; set; }

        [JsonProperty("country")]
        public string country { get; set; }

        [JsonProperty("cityCode")]
        public string cityCode { get; set; }

        [JsonProperty("district")]
        public string district { get; set; }

        [JsonProperty("neighborhood")]
        public string neighborhood { get; set; }

        [JsonProperty("postCode")]
        public object postCode { get; set; }

        [JsonProperty("address")]
        public string address { get; set; }

        [JsonProperty("taxNo")]
        public string taxNo { get; set; }
    }

    /// <summary>
    /// Delivery address whose districtCode and neighborhoodCode stay untyped, while cityCode is a
    /// string.
    /// </summary>
    public class ShipmentAddress
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("externalId")]
        public string externalId { get; set; }

        [JsonProperty("customerName")]
        public string customerName { get; set; }

        [JsonProperty("company")]
        public string company { get; set; }

        [JsonProperty("address")]
        public string address { get; set; }

        [JsonProperty("cityCode")]
        public string cityCode { get; set; }

        [JsonProperty("city")]
        public string city { get; set; }

        [JsonProperty("districtCode")]
        public object districtCode { get; set; }

        [JsonProperty("district")]
        public string district { get; set; }

        [JsonProperty("neighborhood")]
        public string neighborhood { get; set; }

        [JsonProperty("neighborhoodCode")]
        public object neighborhoodCode { get; set; }

        [JsonProperty("postcode")]
        public string postcode { get; set; }

        [JsonProperty("phone")]
        public string phone { get; set; }

        [JsonProperty("email")]
        public string email { get; set; }
    }

    /// <summary>
    /// One shipped line. It carries both a single orderLineId and an orderLineIds list, plus
    /// pricing in doubles.
    /// </summary>
    public class ShipmentLine
    {
        /// <summary>
        /// Untyped, so a numeric id, a string id or null are all accepted.
        /// </summary>
        [JsonProperty("id")]
        public object id { get; set; }

        [JsonProperty("productId")]
        public string productId { get; set; }

        [JsonProperty("quantity")]
        public int quantity { get; set; }

        [JsonProperty("orderLineId")]
        public string orderLineId { get; set; }

        [JsonProperty("orderLineIds")]
        public List<string> orderLineIds { get; set; }

        [JsonProperty("currencyCode")]
        public string currencyCode { get; set; }

        [JsonProperty("price")]
        public double price { get; set; }

        [JsonProperty("couponPrice")]
        public double couponPrice { get; set; }

        [JsonProperty("vatAmount")]
        public double vatAmount { get; set; }

        [JsonProperty("commission")]
        public int commission { get; set; }

        [JsonProperty("desi")]
        public double desi { get; set; }

        [JsonProperty("vatRate")]
        public int vatRate { get; set; }

        /// <summary>
        /// A false default is indistinguishable from an absent field.
        /// </summary>
        [JsonProperty("gift")]
        public bool gift { get; set; }

        [JsonProperty("giftNote")]
        public object giftNote { get; set; }

        [JsonProperty("product")]
        public Product product { get; set; }

        [JsonProperty("isMissingLine")]
        public bool isMissingLine { get; set; }

        [JsonProperty("campaignId")]
        public object campaignId { get; set; }

        [JsonProperty("cancelReasonStatus")]
        public object cancelReasonStatus { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }
    }

    /// <summary>
    /// Size reference holding an id and a display name.
    /// </summary>
    public class Size
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }
    }

    /// <summary>
    /// Status and SubStatus share the same shape: a status code and its localized text.
    /// </summary>
    public class Status
    {
        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("localizedDescription")]
        public string localizedDescription { get; set; }
    }

    /// <summary>
    /// count defaults to 0 when the JSON omits it.
    /// </summary>
    public class Stock
    {
        [JsonProperty("count")]
        public int count { get; set; }
    }

    /// <summary>
    /// Wraps Stock without JsonProperty, so it serializes as {"stock":{"count":n}}.
    /// </summary>
    public class StockRequest
    {
        public Stock stock { get; set; }
    }

    /// <summary>
    /// Serializes nested as {"stockRequest":{"stock":{"count":5}}} for a count of 5.
    /// </summary>
    public class UpdateStockRequest
    {
        public StockRequest stockRequest { get; set; }
    }

    public class SubStatus
    {
        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("localizedDescription")]
        public string localizedDescription { get; set; }
    }
}
