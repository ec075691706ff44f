/*
 * Holds one Idefix order and its lines as read from JSON, with no logic of its own. The property
 * names are the JSON keys.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Idefix
{
    /// <summary>
    /// One order of an order page, with its addresses and lines.
    /// </summary>
    public class Item
    {
        public long id { get; set; }
        public string orderNumber { get; set; }
        /// <summary>
        /// All four dates are non-nullable DateTime, so a missing key leaves DateTime.MinValue and
        /// a JSON null fails the read.
        /// </summary>
        public DateTime orderDate { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime updatedAt { get; set; }
        public DateTime estimatedDeliveryDate { get; set; }
        public long customerId { get; set; }
        public string customerContactName { get; set; }
        public string customerContactMail { get; set; }
        public string customerTcNumber { get; set; }
        public string cargoCompany { get; set; }
        public string cargoKey { get; set; }
        public string cargoTrackingNumber { get; set; }
        public string status { get; set; }
        public ShippingAddress shippingAddress { get; set; }
        public InvoiceAddress invoiceAddress { get; set; }
        /// <summary>
        /// items holds the lines of this order, and a line's id is a long.
        /// </summary>
        public List<OrderItem> items { get; set; }
    }

    /// <summary>
    /// One line of an order: the product, its price, VAT rate, discounts and commission.
    /// </summary>
    public class OrderItem
    {
        public long id { get; set; }
        public string merchantSku { get; set; }
        public string productName { get; set; }
        public string barcode { get; set; }
        /// <summary>
        /// Price, VAT rate, both discounts and commission are double, so totals built from them
        /// carry floating-point rounding.
        /// </summary>
        public double price { get; set; }
        public double vatRate { get; set; }
        public double vendorDiscount { get; set; }
        public double platformDiscount { get; set; }
        public double commissionAmount { get; set; }
    }
}
