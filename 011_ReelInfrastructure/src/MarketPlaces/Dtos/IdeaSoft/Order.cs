/*
 * Gives Newtonsoft.Json the shapes of the IdeaSoft order and product lists. An Order holds its
 * Member, billing and shipping addresses and a list of OrderItem, and each property is tied to its
 * camelCase JSON key by a JsonProperty attribute. Quantities and amounts are double, ids are long,
 * and GetAllProductReponse is the product-list entry with only its id and codes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft
{
    /// <summary>
    /// One order of the order list: customer, member, addresses, cargo and lines.
    /// </summary>
    public class Order
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        /// <summary>
        /// CreatedAt is a non-nullable DateTime, so a missing key leaves DateTime.MinValue and a
        /// JSON null fails the read.
        /// </summary>
        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("customerFirstname")]
        public string CustomerFirstname { get; set; }

        [JsonProperty("customerSurname")]
        public string CustomerSurname { get; set; }

        [JsonProperty("customerEmail")]
        public string CustomerEmail { get; set; }

        [JsonProperty("shippingCompanyName")]
        public string ShippingCompanyName { get; set; }

        /// <summary>
        /// The shipping company, provider code and tracking code are read as three separate
        /// strings, and any of them may be null.
        /// </summary>
        [JsonProperty("shippingProviderCode")]
        public string ShippingProviderCode { get; set; }

        [JsonProperty("shippingTrackingCode")]
        public string ShippingTrackingCode { get; set; }

        /// <summary>
        /// Member carries only its id, which is enough to tell whether two orders come from the
        /// same member.
        /// </summary>
        [JsonProperty("member")]
        public Member Member { get; set; }

        [JsonProperty("billingAddress")]
        public BillingAddress BillingAddress { get; set; }

        [JsonProperty("shippingAddress")]
        public ShippingAddress ShippingAddress { get; set; }

        [JsonProperty("orderItems")]
        public List<OrderItem> OrderItems { get; set; }
    }

    public class Member
    {
        [JsonProperty("id")]
        public long Id { get; set; }
    }

    /// <summary>
    /// Invoice address; InvoiceType "corporate" marks a company invoice.
    /// </summary>
    public class BillingAddress
    {
        [JsonProperty("id")]
        public long Id { get; set; }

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

        /// <summary>
        /// ZipCode and IdentityRegistrationNumber are object, so a number, a string or null all
        /// read without error, and the caller must check the runtime type before use.
        /// </summary>
        [JsonProperty("zipCode")]
        public object ZipCode { get; set; }

        /// <summary>
        /// InvoiceType is compared as text, and a company invoice is marked by the value
        /// "corporate".
        /// </summary>
        [JsonProperty("invoiceType")]
        public string InvoiceType { get; set; }

        [JsonProperty("taxNo")]
        public string TaxNo { get; set; }

        [JsonProperty("taxOffice")]
        public string TaxOffice { get; set; }

        [JsonProperty("identityRegistrationNumber")]
        public object IdentityRegistrationNumber { get; set; }
    }

    public class OrderItem
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("productName")]
        public string ProductName { get; set; }

        [JsonProperty("productSku")]
        public string ProductSku { get; set; }

        [JsonProperty("productBarcode")]
        public string ProductBarcode { get; set; }

        /// <summary>
        /// ProductQuantity is double, so a fractional quantity reads as it comes, and integer use
        /// needs rounding or a cast.
        /// </summary>
        [JsonProperty("productQuantity")]
        public double ProductQuantity { get; set; }

        [JsonProperty("productPrice")]
        public double ProductPrice { get; set; }

        /// <summary>
        /// ProductDiscount and Discount come from separate keys and are kept apart; nothing here
        /// adds them together.
        /// </summary>
        [JsonProperty("productDiscount")]
        public double ProductDiscount { get; set; }

        [JsonProperty("productTax")]
        public double ProductTax { get; set; }

        [JsonProperty("discount")]
        public double Discount { get; set; }
    }

    /// <summary>
    /// One product of the product list.
    /// </summary>
    public class GetAllProductReponse
    {
        /// <summary>
        /// Id is the numeric product id, while Sku and Barcode are the codes used to match a
        /// product with local stock.
        /// </summary>
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }
    }
}
