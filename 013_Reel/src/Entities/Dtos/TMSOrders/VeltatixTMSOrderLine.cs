/*
 * Mirrors the VeltatixTMSOrderLines row wrapper's columns, adding an Id and a nested list of
 * VeltatixTMSOrderLineDetail. The VeltatixTMSOrder entity holds a list of these lines, so header,
 * lines and details form one tree.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// An imported line in the Veltatix DTO tree, holding its details.
    /// </summary>
    public class VeltatixTMSOrderLine : IDto
    {
        /// <summary>
        /// The row key; details point back to it through VeltatixTMSOrderLineId.
        /// </summary>
        public int Id { get; set; }
        public int VeltatixTMSOrderId { get; set; }
        public int CurrentAccountId { get; set; }
        public Nullable<decimal> PolicyValue { get; set; }
        public byte MovementKind { get; set; }
        public byte MovementTaxType { get; set; }
        public byte MovementPayer { get; set; }
        public byte OrderType { get; set; }
        public Nullable<int> CounterpartyCurrentAccountId { get; set; }
        public Nullable<int> PickupCurrentAccountId { get; set; }
        public Nullable<int> PickupAddressId { get; set; }
        public Nullable<int> PickupCityId { get; set; }
        public Nullable<int> PickupCountyId { get; set; }
        public Nullable<int> DeliveryCurrentAccountId { get; set; }
        public Nullable<int> DeliveryAddressId { get; set; }
        public Nullable<int> DeliveryCityId { get; set; }
        public Nullable<int> DeliveryCountyId { get; set; }
        public Nullable<int> ReceivingCurrentAccountId { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public string WaybillNo { get; set; }
        /// <summary>
        /// Each element also carries the header key, so details can be found without this list.
        /// </summary>
        public List<VeltatixTMSOrderLineDetail> VeltatixTMSOrderLineDetails { get; set; }

    }
}
