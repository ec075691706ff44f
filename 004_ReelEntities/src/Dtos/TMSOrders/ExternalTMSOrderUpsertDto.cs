/*
 * Carries the order header and its lines for an external create-or-update. The constructor creates
 * an empty TMSOrderLines list, so lines can be added to a new instance without a null check.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderUpsertDto
    {
        public ExternalTMSOrderUpsertDto()
        {
            TMSOrderLines = new List<ExternalTMSOrderLineUpsertDto>();
        }
        public string ReferenceId { get; set; }
        public int Version { get; set; }
        public int TMSOrderId { get; set; }
        public int CreatedBy { get; set; }
        public int CurrentAccountId { get; set; }

        public int ProjectId { get; set; }

        public int ServiceId { get; set; }

        public int VehicleTypeId { get; set; }

        /// <summary>
        /// DateTime fields left unset hold DateTime.MinValue, since nothing here assigns them.
        /// </summary>
        public DateTime OrderDate { get; set; }

        public DateTime PickupDate { get; set; }

        public DateTime DeliveryDate { get; set; }

        public string CustomerOrderNumber { get; set; }

        public string CustomerDocumentNumber { get; set; }

        public decimal PolicyValue { get; set; }

        /// <summary>
        /// Currency and OrderStatu are bytes, so each holds only 0 to 255.
        /// </summary>
        public byte Currency { get; set; }

        public string Description { get; set; }

        public byte OrderStatu { get; set; }

        public List<ExternalTMSOrderLineUpsertDto> TMSOrderLines { get; set; }

    }
}
