/*
 * Holds one order header as an entity: customer account, project and service, document serial and
 * number, order, pickup and delivery dates, policy value, and the closing fields.
 * AdoTMSOrderDal.Add and Update copy these properties one by one onto the TMSOrders row wrapper,
 * and they return the saved row as a new TMSOrder.
 */
using System;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    public class TMSOrder:EntityBase,IEntity
    {       
        public int Id { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProjectId { get; set; }
        public int ServiceId { get; set; }
        public DateTime OrderDate { get; set; }
        public int? VehicleTypeId { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        public DateTime PickupDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public decimal PolicyValue { get; set; }
        public byte Currency { get; set; }
        public string Description { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        /// <summary>
        /// A TMSOrderStatus value, stored as a tinyint.
        /// </summary>
        public byte OrderStatu { get; set; }
        /// <summary>
        /// CancelOrder in AdoTMSOrderDal writes OrderClosingReasonId, OrderClosedBy and
        /// OrderClosedDate in the same statement that sets the cancelled status.
        /// </summary>
        public int? OrderClosingReasonId { get; set; }
        public int? OrderClosedBy { get; set; }
        public DateTime? OrderClosedDate { get; set; }
    }
}
