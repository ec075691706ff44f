/*
 * Holds one flat row of reelsp_168_GetAllListView, with header columns, one order line's columns
 * and one detail's columns side by side. In the layout GetAll with a parameter expects, an order
 * with two lines of three details each arrives as six rows that repeat the header. That method
 * regroups the rows into TMSOrderListDto, TMSOrderLineListDto and TMSOrderLineDetailListDto.
 */
using System;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderListViewDto : IDto
    {
        /// <summary>
        /// The order grouping key. Header fields are taken from the first row found with this
        /// value.
        /// </summary>
        public int TMSOrderId { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProjectId { get; set; }
        public int ServiceId { get; set; }
        public DateTime OrderDate { get; set; }
        public int VehicleTypeId { get; set; }
        public string DocumentNo { get; set; }
        public DateTime? PickupDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public byte OrderStatu { get; set; }
        public decimal PolicyValue { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Copied into TMSOrderListDto.Description, just as OrderLineDescription is copied into the
        /// line's Description.
        /// </summary>
        public string OrderDescription { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public int? OrderClosingReasonId { get; set; }
        public int? OrderClosedBy { get; set; }
        public DateTime? OrderClosedDate { get; set; }
        public int OrderCreatedBy { get; set; }
        public DateTime OrderCreatedDate { get; set; }
        public string CurrentAccountTitle { get; set; }
        public string ProjectName { get; set; }
        public string ServiceName { get; set; }
        public string SubServiceName { get; set; }
        public string VehicleTypeName { get; set; }
        public string VehicleWorkingName { get; set; }
        public string TMSVehicleRequestDocumentNo { get; set; }
        public string TMSDespatchDocumentNo { get; set; }
        public DateTime? TMSDespatchDate { get; set; }
        public int? TMSDespatchCreatedBy { get; set; }
        public DateTime? TMSDespatchCreatedDate { get; set; }
        /// <summary>
        /// The only header field GetAll aggregates: it keeps the maximum over all rows of the
        /// order.
        /// </summary>
        public DateTime? TMSDespatchDeliveryTime { get; set; }
        public bool? IsPrint { get; set; }
        public DateTime? TMSDespatchPrintedDate { get; set; }
        /// <summary>
        /// GetAll copies this into TMSDespatchVehicleDate.
        /// </summary>
        public DateTime? PrintedDate { get; set; }
        public string TMSDespatchPrintedBy { get; set; }
        public DateTime? TMSDespatchArrivalTime { get; set; }
        public string OrderClosingReasonName { get; set; }
        public byte? ApplicationStatu { get; set; }
        /// <summary>
        /// The line grouping key within an order, sorted in ascending order.
        /// </summary>
        public int TMSOrderLineId { get; set; }
        public int PickupCurrentAccountId { get; set; }
        public string PickupCurrentAccountName { get; set; }
        public int ReceivingCurrentAccountId { get; set; }
        public string ReceivingCurrentAccountName { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public string DeliveryCurrentAccountName { get; set; }
        public int PickupAddressId { get; set; }
        public string PickupAddressCode { get; set; }
        public int PickupCityId { get; set; }
        public string PickupCityName { get; set; }
        public int PickupCountyId { get; set; }
        public string PickupCountyName { get; set; }
        public int DeliveryAddressId { get; set; }
        public string DeliveryAddressCode { get; set; }
        public int DeliveryCityId { get; set; }
        public string DeliveryCityName { get; set; }
        public int DeliveryCountyId { get; set; }
        public string DeliveryCountyName { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public string OrderLineDescription { get; set; }
        /// <summary>
        /// The sort key for details within a line.
        /// </summary>
        public int TMSOrderLineDetailId { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// The nullable quantity and measures become 0 in the detail DTO.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        public decimal? Desi { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        /// <summary>
        /// A null value also becomes 0 in the detail DTO, not null.
        /// </summary>
        public int? PackingTypeId { get; set; }
        public string PackingTypeName { get; set; }
    }
}
