using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSOrderLineViewModels
{
    /// <summary>
    /// Row of TMSOrderLine as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSOrderLineViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSOrderId { get; set; }
        public decimal PolicyValue { get; set; }
        public int PickupCurrentAccountId { get; set; }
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
    }
}
