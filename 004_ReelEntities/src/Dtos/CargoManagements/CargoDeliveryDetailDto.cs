/*
 * Models a delivery-detail reply. An envelope with request id, status code, success flag and
 * exception message wraps one Result, and that Result lists Products and a StatusHistories
 * timeline. The three nested classes are reached as CargoDeliveryDetailDto.Product, .Result and
 * .StatusHistory. They hold values only and have no behaviour.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    using System;
    using System.Collections.Generic;

    public class CargoDeliveryDetailDto
    {
        public Guid requestId { get; set; }

        public string exceptionMessage { get; set; }

        /// <summary>
        /// The type Result here binds to the nested class below, and this property's name differs
        /// from it only by case.
        /// </summary>
        public Result result { get; set; }

        public int StatusCode { get; set; }

        public bool IsSuccessful { get; set; }

        public class Product
        {
            public int Count { get; set; }

            public string ProductCode { get; set; }

            public decimal Price { get; set; }

            public int StockCount { get; set; }

            public int MinStockAmount { get; set; }

        }

        /// <summary>
        /// SendDate, UpdateDate and DeliveryPlannedDate are strings, so no date parsing happens
        /// here. Callers that need DateTime values must parse them themselves.
        /// </summary>
        public class Result
        {
            public string OrderTrackingNo { get; set; }

            public string TrackingNo { get; set; }

            public string ReferenceNo { get; set; }

            public string SendDate { get; set; }

            public string Receiver { get; set; }

            public decimal CargoAmount { get; set; }

            public decimal ReturnCargoAmount { get; set; }

            public string Sender { get; set; }

            public int State { get; set; }

            public string StateText { get; set; }

            public string UpdateDate { get; set; }

            public string DeliveryDescription { get; set; }

            /// <summary>
            /// Products and StatusHistories have no initializer, so each is null until a caller
            /// assigns it.
            /// </summary>
            public List<Product> Products { get; set; }

            public int DealerId { get; set; }

            public int DeciWeight { get; set; }

            public int Quantity { get; set; }

            public decimal TaxPrice { get; set; }

            public decimal ReturnTaxPrice { get; set; }

            public decimal GrandTotalPrice { get; set; }

            public decimal ReturnGrandTotalPrice { get; set; }

            public decimal TotalPrice { get; set; }

            public decimal ReturnTotalPrice { get; set; }

            public string DepartureBranchName { get; set; }

            public string ArrivalBranchName { get; set; }

            public string DeliveryPlannedDate { get; set; }

            public string DeliveryPlannedDateStr { get; set; }

            public List<StatusHistory> StatusHistories { get; set; }

            public string TrackingUrl { get; set; }

            public bool DeliveryToPoint { get; set; }


        }

        public class StatusHistory
        {
            /// <summary>
            /// StatusDate holds a DateTime while StatusDateStr keeps a separate text form; nothing
            /// here keeps the two in step.
            /// </summary>
            public DateTime StatusDate { get; set; }

            public string StatusDateStr { get; set; }

            public int StatusId { get; set; }

            public string Status { get; set; }

            public string Description { get; set; }

            public string City { get; set; }

            public string District { get; set; }

        }
    }
}
