/*
 * Maps Shopify order JSON to C# objects through Newtonsoft.Json. Orders reads a list under the key
 * orders, and OrdersDto reads one order under the key order. Each Order nests customer, address,
 * line item, fulfillment, refund, shipping and money-set objects, and several of these types are
 * reused at more than one level. Each JsonProperty attribute binds a JSON key to its property, so
 * the attribute string, not the C# name, decides what is read and written. Non-nullable value-type
 * properties keep their default when a key is absent and make deserialization throw on a JSON
 * null, while nullable and object properties take null. The request classes near the end carry no
 * attributes, so their property names become the JSON keys when they are serialized.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    #region Orders

    /// <summary>
    /// Holds a single order, not a list: despite its name, the orders property is one Order read
    /// from the key order. Orders is the list form.
    /// </summary>
    public class OrdersDto
    {
        [JsonProperty("order")]
        public Order orders { get; set; }
    }
    /// <summary>
    /// Wraps a list response. An empty JSON array gives an empty list, but a missing or null orders
    /// key leaves the list null, so callers must check for null before iterating.
    /// </summary>
    public class Orders
    {
        [JsonProperty("orders")]
        public List<Order> orders { get; set; }
    }
    /// <summary>
    /// Most amounts come twice: a plain string such as current_total_price and a matching *_set
    /// object that holds shop_money and presentment_money. All of these amounts are strings, so any
    /// sum or comparison needs parsing first.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Typed string. Newtonsoft writes a JSON number into a string property as its digits, so a
        /// numeric id such as 450789469 is stored as "450789469", whereas Customer.id,
        /// Fulfillment.order_id and Refund.order_id are long.
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }
        [JsonProperty("app_id")]
        public long app_id { get; set; }
        [JsonProperty("browser_ip")]
        public string browser_ip { get; set; }
        [JsonProperty("buyer_accepts_marketing")]
        public bool buyer_accepts_marketing { get; set; }
        /// <summary>
        /// Typed object, so any JSON shape is accepted. A null stays null, a JSON object arrives as
        /// a JObject, and a primitive arrives boxed. Callers must check the runtime type before
        /// use.
        /// </summary>
        [JsonProperty("cancel_reason")]
        public object cancel_reason { get; set; }
        /// <summary>
        /// Unlike closed_at, this is not declared as DateTime. A timestamp here is not held as a
        /// DateTime property, so date comparisons need a conversion first.
        /// </summary>
        [JsonProperty("cancelled_at")]
        public object cancelled_at { get; set; }
        [JsonProperty("cart_token")]
        public string cart_token { get; set; }
        [JsonProperty("checkout_id")]
        public object checkout_id { get; set; }
        [JsonProperty("checkout_token")]
        public string checkout_token { get; set; }
        [JsonProperty("client_details")]
        public ClientDetails client_details { get; set; }
        /// <summary>
        /// Nullable, so a null or absent closed_at deserializes to null instead of failing.
        /// </summary>
        [JsonProperty("closed_at")]
        public DateTime? closed_at { get; set; }
        [JsonProperty("confirmation_number")]
        public string confirmation_number { get; set; }
        [JsonProperty("confirmed")]
        public bool confirmed { get; set; }
        [JsonProperty("contact_email")]
        public string contact_email { get; set; }
        /// <summary>
        /// Non-nullable DateTime: a missing key leaves DateTime.MinValue and a JSON null throws. A
        /// DateTime carries no offset field, so any zone offset in the JSON timestamp is not kept
        /// on the value.
        /// </summary>
        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }
        [JsonProperty("currency")]
        public string currency { get; set; }
        [JsonProperty("current_subtotal_price")]
        public string current_subtotal_price { get; set; }
        [JsonProperty("current_subtotal_price_set")]
        public CurrentSubtotalPriceSet current_subtotal_price_set { get; set; }
        [JsonProperty("current_total_additional_fees_set")]
        public object current_total_additional_fees_set { get; set; }
        [JsonProperty("current_total_discounts")]
        public string current_total_discounts { get; set; }
        [JsonProperty("current_total_discounts_set")]
        public CurrentTotalDiscountsSet current_total_discounts_set { get; set; }
        [JsonProperty("current_total_duties_set")]
        public object current_total_duties_set { get; set; }
        [JsonProperty("current_total_price")]
        public string current_total_price { get; set; }
        [JsonProperty("current_total_price_set")]
        public CurrentTotalPriceSet current_total_price_set { get; set; }
        [JsonProperty("current_total_tax")]
        public string current_total_tax { get; set; }
        [JsonProperty("current_total_tax_set")]
        public CurrentTotalTaxSet current_total_tax_set { get; set; }
        [JsonProperty("customer_locale")]
        public string customer_locale { get; set; }
        [JsonProperty("device_id")]
        public object device_id { get; set; }
        /// <summary>
        /// The entries are untyped. Each discount code object arrives as a JObject, not as a
        /// DiscountApplication, so its fields must be read by key.
        /// </summary>
        [JsonProperty("discount_codes")]
        public List<object> discount_codes { get; set; }
        [JsonProperty("email")]
        public string email { get; set; }
        [JsonProperty("estimated_taxes")]
        public bool estimated_taxes { get; set; }
        [JsonProperty("financial_status")]
        public string financial_status { get; set; }
        [JsonProperty("fulfillment_status")]
        public string fulfillment_status { get; set; }
        [JsonProperty("landing_site")]
        public string landing_site { get; set; }
        [JsonProperty("landing_site_ref")]
        public object landing_site_ref { get; set; }
        [JsonProperty("location_id")]
        public object location_id { get; set; }
        [JsonProperty("merchant_of_record_app_id")]
        public object merchant_of_record_app_id { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("note")]
        public string note { get; set; }
        [JsonProperty("note_attributes")]
        public List<object> note_attributes { get; set; }
        /// <summary>
        /// Both number and order_number are int. A JSON value beyond Int32.MaxValue (2147483647)
        /// makes deserialization throw, and a null does too.
        /// </summary>
        [JsonProperty("number")]
        public int number { get; set; }
        [JsonProperty("order_number")]
        public int order_number { get; set; }
        [JsonProperty("order_status_url")]
        public string order_status_url { get; set; }
        [JsonProperty("original_total_additional_fees_set")]
        public object original_total_additional_fees_set { get; set; }
        [JsonProperty("original_total_duties_set")]
        public object original_total_duties_set { get; set; }
        [JsonProperty("payment_gateway_names")]
        public List<string> payment_gateway_names { get; set; }
        [JsonProperty("phone")]
        public string phone { get; set; }
        [JsonProperty("po_number")]
        public object po_number { get; set; }
        [JsonProperty("presentment_currency")]
        public string presentment_currency { get; set; }
        [JsonProperty("processed_at")]
        public DateTime processed_at { get; set; }
        [JsonProperty("reference")]
        public string reference { get; set; }
        [JsonProperty("referring_site")]
        public string referring_site { get; set; }
        [JsonProperty("source_identifier")]
        public string source_identifier { get; set; }
        [JsonProperty("source_name")]
        public string source_name { get; set; }
        [JsonProperty("source_url")]
        public object source_url { get; set; }
        [JsonProperty("subtotal_price")]
        public string subtotal_price { get; set; }
        [JsonProperty("subtotal_price_set")]
        public SubtotalPriceSet subtotal_price_set { get; set; }
        /// <summary>
        /// Stored as one string, not a list. Any splitting into separate tags is left to the
        /// caller.
        /// </summary>
        [JsonProperty("tags")]
        public string tags { get; set; }
        [JsonProperty("tax_exempt")]
        public bool tax_exempt { get; set; }
        /// <summary>
        /// Uses the same TaxLine type as LineItem.tax_lines. ShippingLine.tax_lines, by contrast,
        /// is untyped.
        /// </summary>
        [JsonProperty("tax_lines")]
        public List<TaxLine> tax_lines { get; set; }
        [JsonProperty("taxes_included")]
        public bool taxes_included { get; set; }
        [JsonProperty("test")]
        public bool test { get; set; }
        [JsonProperty("token")]
        public string token { get; set; }
        [JsonProperty("total_discounts")]
        public string total_discounts { get; set; }
        [JsonProperty("total_discounts_set")]
        public TotalDiscountsSet total_discounts_set { get; set; }
        [JsonProperty("total_line_items_price")]
        public string total_line_items_price { get; set; }
        [JsonProperty("total_line_items_price_set")]
        public TotalLineItemsPriceSet total_line_items_price_set { get; set; }
        [JsonProperty("total_outstanding")]
        public string total_outstanding { get; set; }
        [JsonProperty("total_price")]
        public string total_price { get; set; }
        [JsonProperty("total_price_set")]
        public TotalPriceSet total_price_set { get; set; }
        [JsonProperty("total_shipping_price_set")]
        public TotalShippingPriceSet total_shipping_price_set { get; set; }
        [JsonProperty("total_tax")]
        public string total_tax { get; set; }
        [JsonProperty("total_tax_set")]
        public TotalTaxSet total_tax_set { get; set; }
        [JsonProperty("total_tip_received")]
        public string total_tip_received { get; set; }
        /// <summary>
        /// Non-nullable int, so it is 0 when the key is absent and throws on a JSON null or a
        /// fractional number.
        /// </summary>
        [JsonProperty("total_weight")]
        public int total_weight { get; set; }
        [JsonProperty("updated_at")]
        public DateTime updated_at { get; set; }
        /// <summary>
        /// Nullable here, unlike Refund.user_id and Transaction.user_id, which are non-nullable
        /// long and throw on a JSON null.
        /// </summary>
        [JsonProperty("user_id")]
        public long? user_id { get; set; }
        /// <summary>
        /// Null when the key is absent or null, so reading its fields needs a null check. The same
        /// holds for customer and shipping_address.
        /// </summary>
        [JsonProperty("billing_address")]
        public BillingAddress billing_address { get; set; }
        [JsonProperty("customer")]
        public Customer customer { get; set; }
        [JsonProperty("discount_applications")]
        public List<DiscountApplication> discount_applications { get; set; }
        [JsonProperty("fulfillments")]
        public List<Fulfillment> fulfillments { get; set; }
        /// <summary>
        /// Each entry is a LineItem. The same type is reused inside fulfillments and refund line
        /// items, so changes to LineItem affect all three.
        /// </summary>
        [JsonProperty("line_items")]
        public List<LineItem> line_items { get; set; }
        [JsonProperty("payment_terms")]
        public object payment_terms { get; set; }
        [JsonProperty("refunds")]
        public List<Refund> refunds { get; set; }
        [JsonProperty("shipping_address")]
        public ShippingAddress shipping_address { get; set; }
        [JsonProperty("shipping_lines")]
        public List<ShippingLine> shipping_lines { get; set; }
    }

    /// <summary>
    /// The shape matches ShippingAddress field for field, but it is a separate type, so values must
    /// be copied member by member between them.
    /// Buyer's billing address as sent by Shopify; property names match the JSON keys.
    /// </summary>
    public class BillingAddress
    {
        [JsonProperty("first_name")]
        public string first_name { get; set; }
        [JsonProperty("address1")]
        public string address1 { get; set; }
        [JsonProperty("phone")]
        public string phone { get; set; }
        [JsonProperty("city")]
        public string city { get; set; }
        [JsonProperty("zip")]
        public string zip { get; set; }
        /// <summary>
        /// Typed object here but string on DefaultAddress. A JSON string lands as a string there
        /// and as a boxed string behind object here. The same applies to province_code.
        /// </summary>
        [JsonProperty("province")]
        public object province { get; set; }
        [JsonProperty("country")]
        public string country { get; set; }
        [JsonProperty("last_name")]
        public string last_name { get; set; }
        [JsonProperty("address2")]
        public string address2 { get; set; }
        [JsonProperty("company")]
        public string company { get; set; }
        /// <summary>
        /// Nullable double, so null coordinates are accepted, and latitude and longitude stay null
        /// when absent.
        /// </summary>
        [JsonProperty("latitude")]
        public double? latitude { get; set; }
        [JsonProperty("longitude")]
        public double? longitude { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("country_code")]
        public string country_code { get; set; }
        [JsonProperty("province_code")]
        public object province_code { get; set; }
    }

    /// <summary>
    /// Client browser data sent with the order. browser_height and browser_width are non-nullable
    /// double, so a JSON null in either makes deserialization throw.
    /// </summary>
    public class ClientDetails
    {
        [JsonProperty("accept_language")]
        public string accept_language { get; set; }
        [JsonProperty("browser_height")]
        public double browser_height { get; set; }
        [JsonProperty("browser_ip")]
        public string browser_ip { get; set; }
        [JsonProperty("browser_width")]
        public double browser_width { get; set; }
        [JsonProperty("session_hash")]
        public object session_hash { get; set; }
        [JsonProperty("user_agent")]
        public string user_agent { get; set; }
    }

    /// <summary>
    /// All the *Set classes share this shape of shop_money plus presentment_money. Each is a
    /// distinct type, so one cannot be assigned to another.
    /// Current subtotal in shop and buyer currencies.
    /// </summary>
    public class CurrentSubtotalPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Bound from current_total_discounts_set, with the same shop_money and presentment_money pair
    /// as the other money sets.
    /// </summary>
    public class CurrentTotalDiscountsSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    public class CurrentTotalPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    public class CurrentTotalTaxSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Customer embedded in the order. Its id is a long, unlike the string Order.id, and every
    /// non-nullable long, bool and DateTime member throws on a JSON null.
    /// </summary>
    public class Customer
    {
        [JsonProperty("id")]
        public long id { get; set; }
        [JsonProperty("email")]
        public string email { get; set; }
        [JsonProperty("accepts_marketing")]
        public bool accepts_marketing { get; set; }
        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }
        [JsonProperty("updated_at")]
        public DateTime updated_at { get; set; }
        [JsonProperty("first_name")]
        public string first_name { get; set; }
        [JsonProperty("last_name")]
        public string last_name { get; set; }
        [JsonProperty("orders_count")]
        public int orders_count { get; set; }
        [JsonProperty("state")]
        public string state { get; set; }
        [JsonProperty("total_spent")]
        public string total_spent { get; set; }
        /// <summary>
        /// Non-nullable long: 0 when absent, and deserialization throws when the JSON value is
        /// null.
        /// </summary>
        [JsonProperty("last_order_id")]
        public long last_order_id { get; set; }
        [JsonProperty("note")]
        public string note { get; set; }
        [JsonProperty("verified_email")]
        public bool verified_email { get; set; }
        [JsonProperty("multipass_identifier")]
        public object multipass_identifier { get; set; }
        [JsonProperty("tax_exempt")]
        public bool tax_exempt { get; set; }
        /// <summary>
        /// Typed object here, while the address types and Order.phone use string, so a phone number
        /// must be cast or converted before string use.
        /// </summary>
        [JsonProperty("phone")]
        public object phone { get; set; }
        [JsonProperty("tags")]
        public string tags { get; set; }
        [JsonProperty("last_order_name")]
        public string last_order_name { get; set; }
        [JsonProperty("currency")]
        public string currency { get; set; }
        /// <summary>
        /// Non-nullable DateTime: it takes DateTime.MinValue when the key is absent.
        /// </summary>
        [JsonProperty("accepts_marketing_updated_at")]
        public DateTime accepts_marketing_updated_at { get; set; }
        [JsonProperty("marketing_opt_in_level")]
        public string marketing_opt_in_level { get; set; }
        [JsonProperty("tax_exemptions")]
        public List<object> tax_exemptions { get; set; }
        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }
        /// <summary>
        /// May be null when the customer JSON has no default_address.
        /// </summary>
        [JsonProperty("default_address")]
        public DefaultAddress default_address { get; set; }
        [JsonProperty("sms_marketing_consent")]
        public SmsMarketingConsent sms_marketing_consent { get; set; }
    }

    /// <summary>
    /// Customer's stored default address. Unlike BillingAddress and ShippingAddress, it carries id,
    /// customer_id and country_name, and types province and province_code as string.
    /// </summary>
    public class DefaultAddress
    {
        [JsonProperty("id")]
        public long id { get; set; }
        /// <summary>
        /// Nullable, so an address with a null customer_id still deserializes.
        /// </summary>
        [JsonProperty("customer_id")]
        public long? customer_id { get; set; }
        [JsonProperty("first_name")]
        public string first_name { get; set; }
        [JsonProperty("last_name")]
        public string last_name { get; set; }
        [JsonProperty("company")]
        public string company { get; set; }
        [JsonProperty("address1")]
        public string address1 { get; set; }
        [JsonProperty("address2")]
        public string address2 { get; set; }
        [JsonProperty("city")]
        public string city { get; set; }
        [JsonProperty("province")]
        public string province { get; set; }
        [JsonProperty("country")]
        public string country { get; set; }
        [JsonProperty("zip")]
        public string zip { get; set; }
        [JsonProperty("phone")]
        public string phone { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("province_code")]
        public string province_code { get; set; }
        [JsonProperty("country_code")]
        public string country_code { get; set; }
        [JsonProperty("country_name")]
        public string country_name { get; set; }
        /// <summary>
        /// The @ only escapes the C# keyword; the attribute binds the JSON key default. Being
        /// nullable, an absent or null key gives null rather than false.
        /// </summary>
        [JsonProperty("default")]
        public bool? @default { get; set; }
    }

    /// <summary>
    /// The discount value is kept as text even when numeric, so applying it needs parsing. The
    /// other members are strings passed through unchanged.
    /// </summary>
    public class DiscountApplication
    {
        [JsonProperty("target_type")]
        public string target_type { get; set; }
        [JsonProperty("type")]
        public string type { get; set; }
        [JsonProperty("value")]
        public string value { get; set; }
        [JsonProperty("value_type")]
        public string value_type { get; set; }
        [JsonProperty("allocation_method")]
        public string allocation_method { get; set; }
        [JsonProperty("target_selection")]
        public string target_selection { get; set; }
        [JsonProperty("title")]
        public string title { get; set; }
        [JsonProperty("code")]
        public string code { get; set; }
    }

    /// <summary>
    /// A fulfillment embedded in the order. Its line_items reuse the full LineItem type, and its
    /// tracking fields are untyped object values and lists.
    /// </summary>
    public class Fulfillment
    {
        [JsonProperty("id")]
        public long id { get; set; }
        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }
        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }
        /// <summary>
        /// Nullable, so a fulfillment without a location deserializes with null.
        /// </summary>
        [JsonProperty("location_id")]
        public long? location_id { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("order_id")]
        public long order_id { get; set; }
        /// <summary>
        /// OriginAddress declares no properties, so only an empty instance or null survives
        /// deserialization.
        /// </summary>
        [JsonProperty("origin_address")]
        public OriginAddress origin_address { get; set; }
        [JsonProperty("receipt")]
        public Receipt receipt { get; set; }
        [JsonProperty("service")]
        public string service { get; set; }
        [JsonProperty("shipment_status")]
        public object shipment_status { get; set; }
        [JsonProperty("status")]
        public string status { get; set; }
        [JsonProperty("tracking_company")]
        public object tracking_company { get; set; }
        [JsonProperty("tracking_number")]
        public object tracking_number { get; set; }
        /// <summary>
        /// The list entries are untyped. Tracking number strings arrive as boxed strings behind
        /// object.
        /// </summary>
        [JsonProperty("tracking_numbers")]
        public List<object> tracking_numbers { get; set; }
        [JsonProperty("tracking_url")]
        public object tracking_url { get; set; }
        [JsonProperty("tracking_urls")]
        public List<object> tracking_urls { get; set; }
        [JsonProperty("updated_at")]
        public DateTime updated_at { get; set; }
        [JsonProperty("line_items")]
        public List<LineItem> line_items { get; set; }
    }

    /// <summary>
    /// With no properties and Newtonsoft's default settings, every key inside an origin_address
    /// object is skipped, leaving an empty instance.
    /// </summary>
    public class OriginAddress
    {
    }

    /// <summary>
    /// Shared by Fulfillment.receipt and Transaction.receipt. With no properties, every key in a
    /// receipt object is skipped, and a JSON value that is neither an object nor null fails
    /// deserialization.
    /// </summary>
    public class Receipt
    {
    }

    /// <summary>
    /// Used in Order.line_items, Fulfillment.line_items and RefundLineItem.line_item. id and
    /// variant_id are nullable, so a line item without them still deserializes, while product_id is
    /// non-nullable and throws on a JSON null.
    /// </summary>
    public class LineItem
    {
        [JsonProperty("id")]
        public long? id { get; set; }
        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }
        /// <summary>
        /// Non-nullable int: it takes 0 when absent. quantity and grams follow the same rule.
        /// </summary>
        [JsonProperty("fulfillable_quantity")]
        public int fulfillable_quantity { get; set; }
        [JsonProperty("fulfillment_service")]
        public string fulfillment_service { get; set; }
        [JsonProperty("fulfillment_status")]
        public object fulfillment_status { get; set; }
        [JsonProperty("gift_card")]
        public bool gift_card { get; set; }
        [JsonProperty("grams")]
        public int grams { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        /// <summary>
        /// Price as text, with price_set giving the shop and presentment pair.
        /// </summary>
        [JsonProperty("price")]
        public string price { get; set; }
        [JsonProperty("price_set")]
        public PriceSet price_set { get; set; }
        [JsonProperty("product_exists")]
        public bool product_exists { get; set; }
        [JsonProperty("product_id")]
        public long product_id { get; set; }
        [JsonProperty("properties")]
        public List<object> properties { get; set; }
        [JsonProperty("quantity")]
        public int quantity { get; set; }
        [JsonProperty("requires_shipping")]
        public bool requires_shipping { get; set; }
        [JsonProperty("sku")]
        public string sku { get; set; }
        [JsonProperty("taxable")]
        public bool taxable { get; set; }
        [JsonProperty("title")]
        public string title { get; set; }
        [JsonProperty("total_discount")]
        public string total_discount { get; set; }
        [JsonProperty("total_discount_set")]
        public TotalDiscountSet total_discount_set { get; set; }
        [JsonProperty("variant_id")]
        public long? variant_id { get; set; }
        [JsonProperty("variant_inventory_management")]
        public string variant_inventory_management { get; set; }
        [JsonProperty("variant_title")]
        public string variant_title { get; set; }
        /// <summary>
        /// Typed object, unlike the string vendor on Product, so a vendor name arrives as a boxed
        /// string.
        /// </summary>
        [JsonProperty("vendor")]
        public object vendor { get; set; }
        [JsonProperty("tax_lines")]
        public List<TaxLine> tax_lines { get; set; }
        [JsonProperty("duties")]
        public List<object> duties { get; set; }
        [JsonProperty("discount_allocations")]
        public List<DiscountAllocation> discount_allocations { get; set; }
    }

    /// <summary>
    /// A general money pair shared by LineItem.price_set, TaxLine.price_set and
    /// ShippingLine.price_set, unlike the single-use *Set types.
    /// </summary>
    public class PriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// amount is text, for example "19.99", which parses to 19.99. A JSON number is also accepted
    /// and stored as its text. currency_code is passed through as given.
    /// </summary>
    public class PresentmentMoney
    {
        [JsonProperty("amount")]
        public string amount { get; set; }
        [JsonProperty("currency_code")]
        public string currency_code { get; set; }
    }

    /// <summary>
    /// The same shape as PresentmentMoney but a separate type, so an instance of one cannot be
    /// assigned to a property of the other.
    /// </summary>
    public class ShopMoney
    {
        [JsonProperty("amount")]
        public string amount { get; set; }
        [JsonProperty("currency_code")]
        public string currency_code { get; set; }
    }

    /// <summary>
    /// A singular name, bound from LineItem.total_discount_set. It is distinct from
    /// TotalDiscountsSet, which Order.total_discounts_set uses.
    /// </summary>
    public class TotalDiscountSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// rate is a double, so a value such as 0.06 is usable at once, while price is a string that
    /// must be parsed. A null rate or channel_liable makes deserialization throw.
    /// </summary>
    public class TaxLine
    {
        [JsonProperty("price")]
        public string price { get; set; }
        [JsonProperty("rate")]
        public double rate { get; set; }
        [JsonProperty("title")]
        public string title { get; set; }
        [JsonProperty("price_set")]
        public PriceSet price_set { get; set; }
        [JsonProperty("channel_liable")]
        public bool channel_liable { get; set; }
    }

    /// <summary>
    /// Only consent_updated_at is nullable here. The other members are strings that take null
    /// freely.
    /// </summary>
    public class SmsMarketingConsent
    {
        [JsonProperty("state")]
        public string state { get; set; }
        [JsonProperty("opt_in_level")]
        public string opt_in_level { get; set; }
        [JsonProperty("consent_updated_at")]
        public DateTime? consent_updated_at { get; set; }
        [JsonProperty("consent_collected_from")]
        public string consent_collected_from { get; set; }
    }

    /// <summary>
    /// Outgoing body with no attributes. Under default naming, the @ is dropped and the property
    /// serializes under the key event, giving {"event":{"status":"..."}}.
    /// </summary>
    public class StatusUpdateFulfillmentRequest
    {
        public Event @event { get; set; }
    }

    /// <summary>
    /// status is sent as the string given, without any check on its value.
    /// </summary>
    public class Event
    {
        public string status { get; set; }
    }

    /// <summary>
    /// Bound from Order.subtotal_price_set.
    /// </summary>
    public class SubtotalPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Bound from Order.total_discounts_set; note the plural, unlike TotalDiscountSet.
    /// </summary>
    public class TotalDiscountsSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    public class TotalLineItemsPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Bound from Order.total_price_set.
    /// </summary>
    public class TotalPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Bound from Order.total_shipping_price_set. Unlike most order totals, it has no plain string
    /// counterpart on Order.
    /// </summary>
    public class TotalShippingPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Used both by Order.total_tax_set and RefundLineItem.total_tax_set, so a change here affects
    /// both.
    /// </summary>
    public class TotalTaxSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// A refund embedded in the order. user_id, order_id and restock are non-nullable, so a JSON
    /// null in any of them makes the whole order fail to deserialize.
    /// </summary>
    public class Refund
    {
        [JsonProperty("id")]
        public long id { get; set; }
        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }
        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }
        [JsonProperty("note")]
        public object note { get; set; }
        [JsonProperty("order_id")]
        public long order_id { get; set; }
        [JsonProperty("processed_at")]
        public DateTime processed_at { get; set; }
        [JsonProperty("restock")]
        public bool restock { get; set; }
        /// <summary>
        /// Typed as TotalDutiesSet, while the duty sets on Order are untyped object values.
        /// </summary>
        [JsonProperty("total_duties_set")]
        public TotalDutiesSet total_duties_set { get; set; }
        [JsonProperty("user_id")]
        public long user_id { get; set; }
        [JsonProperty("order_adjustments")]
        public List<object> order_adjustments { get; set; }
        [JsonProperty("transactions")]
        public List<Transaction> transactions { get; set; }
        [JsonProperty("refund_line_items")]
        public List<RefundLineItem> refund_line_items { get; set; }
        [JsonProperty("duties")]
        public List<object> duties { get; set; }
    }

    /// <summary>
    /// line_item_id refers by value to a LineItem.id, and line_item embeds that line item in full.
    /// </summary>
    public class RefundLineItem
    {
        [JsonProperty("id")]
        public long id { get; set; }
        [JsonProperty("line_item_id")]
        public long line_item_id { get; set; }
        [JsonProperty("location_id")]
        public long? location_id { get; set; }
        [JsonProperty("quantity")]
        public int quantity { get; set; }
        [JsonProperty("restock_type")]
        public string restock_type { get; set; }
        /// <summary>
        /// Typed double, unlike the string amounts elsewhere. A JSON number or numeric string such
        /// as "10.00" becomes 10.0, while a non-numeric string or a null makes deserialization
        /// throw. total_tax follows the same rule.
        /// </summary>
        [JsonProperty("subtotal")]
        public double subtotal { get; set; }
        [JsonProperty("subtotal_set")]
        public SubtotalSet subtotal_set { get; set; }
        [JsonProperty("total_tax")]
        public double total_tax { get; set; }
        [JsonProperty("total_tax_set")]
        public TotalTaxSet total_tax_set { get; set; }
        [JsonProperty("line_item")]
        public LineItem line_item { get; set; }
    }

    public class TotalDutiesSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Bound from RefundLineItem.subtotal_set.
    /// </summary>
    public class SubtotalSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// A refund transaction. amount is a string to be parsed, and id, order_id, parent_id and
    /// user_id are non-nullable long, so each takes 0 when absent and throws on a JSON null.
    /// </summary>
    public class Transaction
    {
        [JsonProperty("id")]
        public long id { get; set; }
        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }
        [JsonProperty("amount")]
        public string amount { get; set; }
        [JsonProperty("authorization")]
        public object authorization { get; set; }
        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }
        [JsonProperty("currency")]
        public string currency { get; set; }
        [JsonProperty("device_id")]
        public object device_id { get; set; }
        [JsonProperty("error_code")]
        public object error_code { get; set; }
        [JsonProperty("gateway")]
        public string gateway { get; set; }
        [JsonProperty("kind")]
        public string kind { get; set; }
        [JsonProperty("location_id")]
        public object location_id { get; set; }
        [JsonProperty("message")]
        public string message { get; set; }
        [JsonProperty("order_id")]
        public long order_id { get; set; }
        /// <summary>
        /// Non-nullable: a transaction whose parent_id is null fails deserialization, and an absent
        /// key leaves 0.
        /// </summary>
        [JsonProperty("parent_id")]
        public long parent_id { get; set; }
        [JsonProperty("payment_id")]
        public string payment_id { get; set; }
        [JsonProperty("processed_at")]
        public DateTime processed_at { get; set; }
        [JsonProperty("receipt")]
        public Receipt receipt { get; set; }
        [JsonProperty("source_name")]
        public string source_name { get; set; }
        [JsonProperty("status")]
        public string status { get; set; }
        [JsonProperty("test")]
        public bool test { get; set; }
        [JsonProperty("user_id")]
        public long user_id { get; set; }
    }

    /// <summary>
    /// Shipping destination of the order, with province and province_code untyped as on
    /// BillingAddress.
    /// </summary>
    public class ShippingAddress
    {
        [JsonProperty("first_name")]
        public string first_name { get; set; }
        [JsonProperty("address1")]
        public string address1 { get; set; }
        [JsonProperty("phone")]
        public string phone { get; set; }
        [JsonProperty("city")]
        public string city { get; set; }
        [JsonProperty("zip")]
        public string zip { get; set; }
        [JsonProperty("province")]
        public object province { get; set; }
        [JsonProperty("country")]
        public string country { get; set; }
        [JsonProperty("last_name")]
        public string last_name { get; set; }
        [JsonProperty("address2")]
        public string address2 { get; set; }
        [JsonProperty("company")]
        public string company { get; set; }
        [JsonProperty("latitude")]
        public double? latitude { get; set; }
        [JsonProperty("longitude")]
        public double? longitude { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("country_code")]
        public string country_code { get; set; }
        [JsonProperty("province_code")]
        public object province_code { get; set; }
    }

    /// <summary>
    /// A shipping charge. id and carrier_identifier are untyped, price and discounted_price are
    /// strings, and tax_lines is an untyped list rather than TaxLine entries.
    /// </summary>
    public class ShippingLine
    {
        [JsonProperty("id")]
        public object id { get; set; }
        [JsonProperty("carrier_identifier")]
        public object carrier_identifier { get; set; }
        [JsonProperty("code")]
        public string code { get; set; }
        [JsonProperty("discounted_price")]
        public string discounted_price { get; set; }
        [JsonProperty("discounted_price_set")]
        public DiscountedPriceSet discounted_price_set { get; set; }
        /// <summary>
        /// Non-nullable bool: false when absent, and it throws on a JSON null.
        /// </summary>
        [JsonProperty("is_removed")]
        public bool is_removed { get; set; }
        [JsonProperty("phone")]
        public object phone { get; set; }
        [JsonProperty("price")]
        public string price { get; set; }
        [JsonProperty("price_set")]
        public PriceSet price_set { get; set; }
        [JsonProperty("requested_fulfillment_service_id")]
        public object requested_fulfillment_service_id { get; set; }
        [JsonProperty("source")]
        public string source { get; set; }
        [JsonProperty("title")]
        public string title { get; set; }
        [JsonProperty("tax_lines")]
        public List<object> tax_lines { get; set; }
        [JsonProperty("discount_allocations")]
        public List<DiscountAllocation> discount_allocations { get; set; }
    }

    /// <summary>
    /// Bound from ShippingLine.discounted_price_set.
    /// </summary>
    public class DiscountedPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }
        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }

    /// <summary>
    /// Outgoing body without attributes, so keys follow the property names:
    /// {"fulfillment":{"line_items_by_fulfillment_order":[{"fulfillment_order_id":123}],"tracking_info":{"number":"...","company":"...","url":"..."}}}.
    /// The inner types are nested, so outside code names them as
    /// UpdateFulfillmentRequest.TrackingInfo and so on.
    /// </summary>
    public class UpdateFulfillmentRequest
    {
        public UpdateFulfillment fulfillment { get; set; }

        public class UpdateFulfillment
        {
            public List<LineItemsByFulfillmentOrder> line_items_by_fulfillment_order { get; set; }
            public TrackingInfo tracking_info { get; set; }
        }

        public class LineItemsByFulfillmentOrder
        {
            /// <summary>
            /// A long, so it is written as a JSON number. An unset value serializes as 0.
            /// </summary>
            public long fulfillment_order_id { get; set; }
        }

        /// <summary>
        /// Members left unset are written as JSON nulls under Newtonsoft's default null handling.
        /// </summary>
        public class TrackingInfo
        {
            public string number { get; set; }
            public string company { get; set; }
            public string url { get; set; }
        }
    }
    #endregion
}
