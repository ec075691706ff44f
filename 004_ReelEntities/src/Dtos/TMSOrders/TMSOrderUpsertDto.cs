/*
 * Holds an order's id-only header and its lines for writing, with no display titles, unlike
 * TMSOrderSelectDto. DocumentSerial, DocumentNumber and DocumentNo are held as three separate
 * fields.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderUpsertDto
    {
        /// <summary>
        /// Starting with an empty list lets callers add lines without first creating it.
        /// </summary>
        public TMSOrderUpsertDto()
        {
            TMSOrderLines = new List<TMSOrderLineUpsertDto>();
        }

        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int? LastModifiedBy { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProjectId { get; set; }
        public int ServiceId { get; set; }
        public int? VehicleTypeId { get; set; }
        public DateTime OrderDate { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        public DateTime PickupDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public decimal PolicyValue { get; set; }
        public byte Currency { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Status and Currency are raw bytes here, not enum values.
        /// </summary>
        public byte OrderStatu { get; set; }
        public List<TMSOrderLineUpsertDto> TMSOrderLines { get; set; }
    }
}
