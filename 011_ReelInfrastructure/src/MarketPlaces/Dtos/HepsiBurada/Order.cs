/*
 * Gives Newtonsoft.Json the shapes of the HepsiBurada order data. An Order holds its invoice and a
 * list of OrderLine, and each line holds Price and HbDiscount objects whose amounts are decimal.
 * The same file holds the package classes: PackageNumberRequest and PackageNumberLineRequest are
 * written out as a request body, PackageNumberResponse and PackageNumberStatu are read back, and
 * the label and import-status replies sit alongside them. Most properties are PascalCase, and a
 * JsonProperty attribute ties each one to its camelCase JSON key.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    /// <summary>
    /// One order with its customer, delivery address, invoice and lines.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// OrderId and OrderNumber are kept as text, so any numeric id the JSON gives is neither
        /// parsed nor range-checked.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderId")]
        public string OrderId { get; set; }
        [Newtonsoft.Json.JsonProperty("orderNumber")]
        public string OrderNumber { get; set; }
        /// <summary>
        /// OrderDate and CreatedDate are non-nullable DateTime: a missing key leaves
        /// DateTime.MinValue, and a JSON null fails the whole deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderDate")]
        public DateTime OrderDate { get; set; }
        [Newtonsoft.Json.JsonProperty("createdDate")]
        public DateTime CreatedDate { get; set; }
        [Newtonsoft.Json.JsonProperty("paymentStatus")]
        public string PaymentStatus { get; set; }
        [Newtonsoft.Json.JsonProperty("customer")]
        public Customer Customer { get; set; }
        [Newtonsoft.Json.JsonProperty("deliveryAddress")]
        public Address DeliveryAddress { get; set; }
        [Newtonsoft.Json.JsonProperty("invoice")]
        public Invoice Invoice { get; set; }
        /// <summary>
        /// The JSON key "items" fills OrderLines, so code that looks for an Items property will not
        /// find one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("items")]
        public List<OrderLine> OrderLines { get; set; }
    }

    public class Invoice
    {
        [Newtonsoft.Json.JsonProperty("turkishIdentityNumber")]
        public string TurkishIdentityNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("taxNumber")]
        public string TaxNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("taxOffice")]
        public string TaxOffice { get; set; }
        [Newtonsoft.Json.JsonProperty("address")]
        public Address Address { get; set; }
    }

    /// <summary>
    /// One line of an order; PackageNumber is empty while the line is not packed yet.
    /// </summary>
    public class OrderLine
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("sku")]
        public string Sku { get; set; }
        [Newtonsoft.Json.JsonProperty("merchantSku")]
        public string MerchantSKU { get; set; }
        [Newtonsoft.Json.JsonProperty("productBarcode")]
        public string ProductBarcode { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty("quantity")]
        public int Quantity { get; set; }
        /// <summary>
        /// VatRate, and the amounts under UnitPrice and HbDiscount, are decimal, so money values
        /// keep their exact decimal digits.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("vatRate")]
        public decimal VatRate { get; set; }
        [Newtonsoft.Json.JsonProperty("unitPrice")]
        public Price UnitPrice { get; set; }
        /// <summary>
        /// The discount total is reached as HbDiscount.TotalPrice.Amount, and either object is null
        /// when its key is absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hbDiscount")]
        public HbDiscount HbDiscount { get; set; }
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }
        [Newtonsoft.Json.JsonProperty("packageNumber")]
        public string PackageNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("cargoCompany")]
        public string CargoCompany { get; set; }
        [Newtonsoft.Json.JsonProperty("barcode")]
        public string Barcode { get; set; }
        /// <summary>
        /// DueDate and LastStatusUpdateDate follow the same non-nullable DateTime rule as
        /// OrderDate.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dueDate")]
        public DateTime DueDate { get; set; }
        [Newtonsoft.Json.JsonProperty("lastStatusUpdateDate")]
        public DateTime LastStatusUpdateDate { get; set; }
        [Newtonsoft.Json.JsonProperty("isMicroExport")]
        public bool isMicroExport { get; set; }
    }

    public class Price
    {
        [Newtonsoft.Json.JsonProperty("amount")]
        public decimal Amount { get; set; }
    }

    public class HbDiscount
    {
        [Newtonsoft.Json.JsonProperty("totalPrice")]
        public TotalPrice TotalPrice { get; set; }
    }

    /// <summary>
    /// Status of a package, read from the package query.
    /// </summary>
    public class PackageNumberStatu
    {
        /// <summary>
        /// These properties have no JsonProperty attribute, so they bind by their own names, which
        /// Newtonsoft.Json matches to JSON keys without regard to case.
        /// </summary>
        public string status { get; set; }
        public string barcode { get; set; }
        public string cargoCompany { get; set; }
    }

    /// <summary>
    /// Body of the package create call: the order lines to pack together.
    /// </summary>
    public class PackageNumberRequest
    {
        [Newtonsoft.Json.JsonProperty("lineItemRequests")]
        public List<PackageNumberLineRequest> LineItemRequests { get; set; } = new List<PackageNumberLineRequest>();
    }

    public class PackageNumberLineRequest
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string OrderLineId { get; set; }
        [Newtonsoft.Json.JsonProperty("quantity")]
        public int Quantity { get; set; }
        [Newtonsoft.Json.JsonProperty("serialNumbers")]
        public List<string> SerialNumbers { get; set; }
    }

    public class PackageNumberResponse
    {
        [Newtonsoft.Json.JsonProperty("barcode")]
        public string Barcode { get; set; }
        [Newtonsoft.Json.JsonProperty("packageNumber")]
        public string PackageNumber { get; set; }
    }

    /// <summary>
    /// Body of the cargo company change call.
    /// </summary>
    public class HepsiburadaPaketCargoChangeParameter
    {
        /// <summary>
        /// With no attribute and default serializer settings, this is written out as
        /// "CargoCompanyShortName" in exactly that casing.
        /// </summary>
        public string CargoCompanyShortName { get; set; }
    }

    /// <summary>
    /// Reply of the label call; data holds the labels.
    /// </summary>
    public class HepsiJetDto
    {
        /// <summary>
        /// data is a plain list of strings, so whatever form each label takes, it is handed on as
        /// text.
        /// </summary>
        public List<string> data { get; set; }
    }

    /// <summary>
    /// Reply of the product import status query.
    /// </summary>
    public class CreateStockStatusResponse
    {
        /// <summary>
        /// success and message come from the reply body and say nothing about the HTTP status.
        /// </summary>
        public bool success { get; set; }
        public string message { get; set; }
        public List<ImportStatus> data { get; set; }
    }

    public class ImportStatus
    {
        public string hbSku { get; set; }
        public string importStatus { get; set; }
        public string productStatus { get; set; }
        public List<string> importMessages { get; set; }
    }
}
