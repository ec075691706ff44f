/*
 * The full order returned by GetById. Its header fields come from the procedure's first result set
 * through Tools.DatatabletoClass, and its lines are nested beneath. Currency is a string here,
 * while the TMSOrder entity stores it as a byte.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderSelectDto : IDto
    {
        public int Id { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProjectId { get; set; }
        public int ServiceId { get; set; }
        public DateTime OrderDate { get; set; }
        public int VehicleTypeId { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        public DateTime? PickupDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public decimal PolicyValue { get; set; }
        public string Currency { get; set; }
        public string Description { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public byte OrderStatu { get; set; }
        public int? OrderClosingReasonId { get; set; }
        public int? OrderClosedBy { get; set; }
        public DateTime? OrderClosedDate { get; set; }
        /// <summary>
        /// Set by GetById after each line has been given its details and waybill numbers.
        /// </summary>
        public List<TMSOrderLineSelectDto> TMSOrderLines { get; set; }
    }
}
