/*
 * Holds one line of an order: the parent header key, the pickup, delivery and receiving parties
 * with their address, city and county ids, the line's loading measures, kilometre readings, and
 * the timestamps of its loading, unloading and arrival steps. Its waybill numbers and item details
 * are held as child lists of their own entity types, and each child carries the header key as well
 * as the line key.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    public class TMSOrderLine:EntityBase,IEntity
    {       
        public int Id { get; set; }
        /// <summary>
        /// Parent header key; DeleteOrder removes all of an order's lines through the TMSOrderId
        /// column in one statement.
        /// </summary>
        public int TMSOrderId { get; set; }
        public decimal PolicyValue { get; set; }
        public int PickupCurrentAccountId { get; set; }
        public int PickupAddressId { get; set; }
        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public int DeliveryAddressId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }
        public int ReceivingCurrentAccountId { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public string WaybillNumbers { get; set; }
        public byte Currency { get; set; }
        public string Description { get; set; }
        public byte OrderLineStatu { get; set; }
        public decimal LoadingWeight { get; set; }
        public decimal LoadingVolume { get; set; }
        public decimal LoadingDesi { get; set; }
        public int StartingKM { get; set; }
        public int FinishKM { get; set; }
        /// <summary>
        /// Position of the line within its order.
        /// </summary>
        public int RowNo { get; set; }
        public DateTime? VehicleUnloadStartDate { get; set; }
        public DateTime? VehicleUnloadEndDate { get; set; }
        public DateTime? VehicleLoadStartDate { get; set; }
        public DateTime? VehicleLoadEndDate { get; set; }
        public DateTime? ArrivedDate { get; set; }
        public int? ArrivedBy { get; set; }
        public DateTime? PickupAddressEntryTime { get; set; }
        public DateTime? DeliveryAddressEntryTime { get; set; }
        /// <summary>
        /// Kept beside the WaybillNumbers string; each element carries its own weight, reference
        /// number and tax number.
        /// </summary>
        public List<TMSOrderLineWaybillNumber> TMSOrderLineWaybillNumbers { get; set; }
        public List<TMSOrderLineDetail> TMSOrderLineDetails { get; set; }
        
    }
}
