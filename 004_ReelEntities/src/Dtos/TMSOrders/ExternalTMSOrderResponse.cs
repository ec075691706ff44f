/*
 * Returns an order's id, reference and version with one entry per line. Lines is not created here,
 * so it stays null until the caller assigns a list.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderResponse
    {
        public int TMSOrderId { get; set; }
        public string ReferenceId { get; set; }
        public int Version { get; set; }
        public List<ExternalTMSOrderLineResponse> Lines { get; set; }
    }
    public class ExternalTMSOrderLineResponse
    {
        public int TMSOrderLineId { get; set; }
        public string DeliveryAddressReferenceId { get; set; }
    }
}
