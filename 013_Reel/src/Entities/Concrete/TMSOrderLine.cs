using System.Collections.Generic;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// An order line entity holding its waybill numbers and details.
    /// </summary>
    public class TMSOrderLine:EntityBase,IEntity
    {       
        public int Id { get; set; }
        public int TMSOrderId { get; set; }
        public decimal PolicyValue { get; set; }
        public int PickupCurrentAccountId { get; set; }
        /// <summary>
        /// Nullable here but a required int in the TMSOrderLines wrapper, so null must be settled
        /// before saving.
        /// </summary>
        public int? PickupAddressId { get; set; }
        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public int DeliveryAddressId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }
        public int? ReceivingCurrentAccountId { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public string Description { get; set; }
        public List<TMSOrderLineWaybillNumber> TMSOrderLineWaybillNumbers { get; set; }
        public List<TMSOrderLineDetail> TMSOrderLineDetails { get; set; }
        
    }
}
