/*
 * Holds one flat row that mixes order-header columns, order-line columns starting at
 * TMSOrderLineId, and line-detail columns starting at TMSOrderLineDetailId, with no nested
 * collections. It carries no display attributes, and its line-level values such as PolicyValue and
 * the addresses sit beside the header fields rather than inside a line list.
 */
using Reel.Entities.Enums;
using System;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderListViewDto
    {
        public int TMSOrderId { get; set; }
        public int CurrentAccountId { get; set; }
        public string CurrentAccountTitle { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int ServiceId { get; set; }
        public string ServiceName { get; set; }
        public int VehicleTypeId { get; set; }
        public string VehicleTypeName { get; set; }
        public string VehicleWorkingName { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime PickupDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string DocumentNo { get; set; }
        /// <summary>
        /// Enum-typed, like OrderStatu in TMSOrderListDto.
        /// </summary>
        public TMSOrderStatus OrderStatu { get; set; }
        /// <summary>
        /// The order-level text is kept apart from OrderLineDescription, so both levels'
        /// descriptions survive in one row.
        /// </summary>
        public string OrderDescription { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public string TMSDespatchDocumentNo { get; set; }
        public DateTime? TMSDespatchDate { get; set; }
        public string OrderCreatedBy { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public string TMSDespatchCreatedBy { get; set; }
        public DateTime? TMSDespatchCreatedDate { get; set; }
        public bool IsPrint { get; set; }
        public string OrderClosingReasonName { get; set; }
        public string OrderClosedBy { get; set; }
        public DateTime? OrderClosedDate { get; set; }
        public string TMSVehicleRequestDocumentNo { get; set; }

        /// <summary>
        /// Line-level columns start here. Pickup and delivery each carry id, code, city and county,
        /// plus separate receiving and delivering accounts.
        /// </summary>
        public int TMSOrderLineId { get; set; }
        public int PickupCurrentAccountId { get; set; }
        public string PickupCurrentAccountName { get; set; }
        public int PickupAddressId { get; set; }
        public string PickupAddressCode { get; set; }
        public int PickupCityId { get; set; }
        public string PickupCityName { get; set; }
        public int PickupCountyId { get; set; }
        public string PickupCountyName { get; set; }
        public int ReceivingCurrentAccountId { get; set; }
        public string ReceivingCurrentAccountName { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public string DeliveryCurrentAccountName { get; set; }
        public int DeliveryAddressId { get; set; }
        public string DeliveryAddressCode { get; set; }
        public int DeliveryCityId { get; set; }
        public string DeliveryCityName { get; set; }
        public int DeliveryCountyId { get; set; }
        public string DeliveryCountyName { get; set; }
        public string ReceivingOrderNumber { get; set; }
        /// <summary>
        /// This is non-nullable here, while the line value that TMSOrderListDto sums is nullable
        /// and is treated as 0 when null.
        /// </summary>
        public decimal PolicyValue { get; set; }
        public string OrderLineDescription { get; set; }
        public int OrderLineRowNo { get; set; }
        /// <summary>
        /// Detail-level columns start here.
        /// </summary>
        public int TMSOrderLineDetailId { get; set; }
        /// <summary>
        /// The product and packing ids are nullable, so a detail row may have neither.
        /// </summary>
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public int? PackingTypeId { get; set; }
        public string PackingTypeName { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// All dimension and measure columns are nullable, so a missing measure stays null rather
        /// than becoming 0.
        /// </summary>
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Desi { get; set; }
        public decimal? Volume { get; set; }
        /// <summary>
        /// These closing columns share names with properties of TMSOrderListDto.
        /// </summary>
        public string SubServiceName { get; set; }
        public DateTime? PrintedDate { get; set; }
        public string TMSDespatchPrintedBy { get; set; }
        public DateTime? TMSDespatchArrivalTime { get; set; }
        public DateTime? TMSDespatchDeliveryTime { get; set; }
    }
}
