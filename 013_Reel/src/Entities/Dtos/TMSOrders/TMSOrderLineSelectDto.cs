/*
 * One order line in the GetById result, read from the second result set of reelsp_168_GetById,
 * with names next to the ids, an optional receiving party, and the line's waybill numbers and
 * details.
 */
using System.Collections.Generic;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineSelectDto:IDto
    {
        /// <summary>
        /// GetById attaches the details and waybill numbers whose TMSOrderLineId equals this Id.
        /// </summary>
        public int Id { get; set; }
        public int TMSOrderId { get; set; }
        public decimal PolicyValue { get; set; }
        
        public int PickupCurrentAccountId { get; set; }

        public string PickupCurrentAccountName { get; set; }
        public int PickupAddresId { get; set; }
        public string PickupAddresName { get; set; }
        public int PickupCityId { get; set; }
        public string PickupCityName { get; set; }
        public int PickupCountyId { get; set; }
        public string PickupCountyName { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public string DeliveryÇurrentAccountName { get; set; }
        public int DeliveryAddresId { get; set; }
        public string DeliveryAddresName { get; set; }
        public int DeliveryCityId { get; set; }
        public string DeliveryCityName { get; set; }
        public int DeliveryCountyId { get; set; }
        public string DeliveryCountyName { get; set; }

        public int? ReceivingCurrentAccountId { get; set; }
        public string ReceivingCurrentAccountName { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// GetById assigns the line's waybill numbers ordered by Id, or an empty list when the line
        /// has none.
        /// </summary>
        public List<TMSOrderLineWaybillNumberSelectDto> TMSOrderLineWaybillNumbers { get; set; }
        /// <summary>
        /// GetById likewise assigns the line's details ordered by RowNo.
        /// </summary>
        public List<TMSOrderLineDetailSelectDto> TMSOrderLineDetails { get; set; }

    }
}
