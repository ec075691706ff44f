/*
 * Entity form of one ExternalTMSOrders row, linking an external reference and version to a TMS
 * order and its vehicle request and detail ids. Its cancellation fields are the ones
 * ExternalTMSOrderSetCancelled fills in a single update.
 */
using System;
using Reel.Core.Entities;
using Reel.Entities.Enums;
using Reel.Entities.Dtos.TMSOrders;

namespace Reel.Entities.Concrete
{
    public class ExternalTMSOrder:EntityBase,IEntity
    {       
        public int Id { get; set; }
        public int CurrentAccountId { get; set; }
        public string ReferenceId { get; set; }
        public int Versiyon { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int TMSVehicleRequestDetailId { get; set; }
        public bool Cancelled { get; set; }
        public int? CancelledBy { get; set; }
        public DateTime? CancelledDate { get; set; }
        public int? CancelledReasonId { get; set; }
    }
}
