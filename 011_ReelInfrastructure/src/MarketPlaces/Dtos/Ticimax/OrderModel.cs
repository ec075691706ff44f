/*
 * Holds one order with its detail lines, customer, delivery and invoice data.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Ticimax
{
    public class OrderModel
    {
        public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public string Status { get; set; }
        public DateTime OrderDate { get; set; }
        public string PaymentTypeName { get; set; }
        /// <summary>
        /// Every collection and nested model starts as an empty instance, so a new OrderModel can
        /// be filled without null checks. Setting one of them to null removes that guarantee.
        /// </summary>
        public List<OrderDetailModel> OrderDetails { get; set; } = new List <OrderDetailModel>();
        public CustomerModel Customer { get; set; } = new CustomerModel();
        public DeliveryModel DeliveryInfo { get; set; } = new DeliveryModel();
        public AddressModel InvoiceAddress { get; set; } = new AddressModel();
    }
}
