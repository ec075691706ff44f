/*
 * A technical service work order between a sender consumer and a delivery consumer. It holds the
 * order number, status and dates, the incoming and outgoing cargo company types, tracking numbers
 * and payment types, and an integration type.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TechnicalServiceWorkOrders table (DalleDex.ADO.TechnicalServiceWorkOrders).
    /// </summary>
    public class TechnicalServiceWorkOrder : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int SenderConsumerId { get; set; }
        public int SenderConsumerAddressId { get; set; }
        /// <summary>
        /// The address ids are required, but the city and county ids on both sides are nullable, so
        /// a row may name an address without them.
        /// </summary>
        public int? SenderConsumerCityId { get; set; }
        public int? SenderConsumerCountyId { get; set; }
        public int DeliveryConsumerId { get; set; }
        public int DeliveryConsumerAddressId { get; set; }
        public int? DeliveryConsumerCityId { get; set; }
        public int? DeliveryConsumerCountyId { get; set; }
        public string WorkOrderNo { get; set; }
        public byte? WorkOrderStatuType { get; set; }
        public DateTime WorkOrderDate { get; set; }
        public DateTime? DeliveryDateTime { get; set; }
        public string Description { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// The incoming cargo company type is a required byte, while the outgoing company type and
        /// both payment types are nullable. None of these byte values is defined in this class.
        /// </summary>
        public byte IncomingCargoCompanyType { get; set; }
        public string IncomingCargoTrackingNumber { get; set; }
        public byte? IncomingCargoPaymentType { get; set; }
        public byte? OutgoingCargoCompanyType { get; set; }
        public string OutgoingCargoTrackingNumber { get; set; }
        public byte? OutgoingCargoPaymentType { get; set; }
        public byte IntegrationType { get; set; }
    }
}
