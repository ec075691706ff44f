/*
 * Holds one order as read back for selection, with ids alongside display titles for account,
 * project, service, vehicle type and invoice account, and a nested line list. OrderStatu is a raw
 * byte, not the TMSOrderStatus enum.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderSelectDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int? LastModifiedBy { get; set; }
        public int CurrentAccountId { get; set; }
        public string CurrentAccountTitle { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int ServiceId { get; set; }
        public string ServiceName { get; set; }
        public int? VehicleTypeId { get; set; }
        public string VehicleTypeName { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime PickupDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public decimal PolicyValue { get; set; }
        public byte Currency { get; set; }
        public string Description { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public byte OrderStatu { get; set; }
        public int InvoiceCurrentAccountId { get; set; }
        public string InvoiceCurrentAccountTitle { get; set; }
        /// <summary>
        /// No constructor initializes this list, so it stays null unless assigned, unlike in
        /// TMSOrderUpsertDto.
        /// </summary>
        public List<TMSOrderLineSelectDto> TMSOrderLines { get; set; }
    }
}
