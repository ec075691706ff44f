using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Pazarama
{
    /// <summary>
    /// Reply of the order query. Like the other replies of this marketplace, the list comes under
    /// "data".
    /// </summary>
    public class GetOrdersReponse
    {
        [JsonProperty("data")]
        public List<Order> Orders { get; set; }
    }

    /// <summary>
    /// One order; orderDate comes as text in "yyyy-MM-dd HH:mm".
    /// </summary>
    public class Order
    {
        public string orderId { get; set; }
        public long orderNumber { get; set; }
        public string orderDate { get; set; }
        public int orderStatus { get; set; }
        public string customerId { get; set; }
        public string customerName { get; set; }
        public string customerEmail { get; set; }
        public BillingAddress billingAddress { get; set; }
        public ShipmentAddress shipmentAddress { get; set; }
        public List<Item> items { get; set; }
    }

    public class BillingAddress
    {
        public string addressId { get; set; }
        public int invoiceType { get; set; }
        public string identityNumber { get; set; }
        public string taxNumber { get; set; }
        public string taxOffice { get; set; }
        public string companyName { get; set; }
        public string nameSurname { get; set; }
        public string displayAddressText { get; set; }
        public string customerEmail { get; set; }
        public string phoneNumber { get; set; }
        public string cityName { get; set; }
        public string districtName { get; set; }
        public string neighborhoodName { get; set; }
    }

    public class ShipmentAddress
    {
        public string addressId { get; set; }
        public string title { get; set; }
        public string displayAddressText { get; set; }
        public string customerEmail { get; set; }
        public string phoneNumber { get; set; }
        public string cityName { get; set; }
        public string districtName { get; set; }
        public string neighborhoodName { get; set; }
    }

    /// <summary>
    /// One line of an order with its product, amounts, cargo and shipment code.
    /// </summary>
    public class Item
    {
        public string orderItemId { get; set; }
        public int orderItemStatus { get; set; }
        public int quantity { get; set; }
        public OrderProduct product { get; set; }
        public SalePrice salePrice { get; set; }
        public DiscountAmount discountAmount { get; set; }
        public Cargo cargo { get; set; }
        public string shipmentCode { get; set; }
    }

    public class OrderProduct
    {
        public string code { get; set; }
        public string stockCode { get; set; }
        public string name { get; set; }
        public double vatRate { get; set; }
    }

    public class SalePrice
    {
        public double Value { get; set; }
    }

    public class DiscountAmount
    {
        public double value { get; set; }
    }

    public class Cargo
    {
        public string companyName { get; set; }
    }

    /// <summary>
    /// Body of the order query for one order number.
    /// </summary>
    public class PazaramaOrderNumberParameter
    {
        public string OrderNumber { get; set; }
    }

    /// <summary>
    /// Body of the order query for a date range.
    /// </summary>
    public class PazaramaOrderListParameter
    {
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
    }
}
