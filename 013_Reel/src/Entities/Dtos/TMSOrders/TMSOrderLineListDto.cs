/*
 * One order line in list results, with pickup, receiving and delivery parties and places given as
 * ids plus names or codes, and holding its details. GetAll with a parameter builds one per
 * distinct TMSOrderLineId, and the other list reads deserialize it from
 * reelsp_168_GetTMSOrderLinesByTmsOrderId rows.
 */
using System.Collections.Generic;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineListDto : IDto
    {
        /// <summary>
        /// The nested reads pass this id to reelsp_168_GetTMSOrderLineDetailsByTMSOrderLineId to
        /// fetch the line's details.
        /// </summary>
        public int TMSOrderLineId { get; set; }
        public int PickupCurrentAccountId { get; set; }
        public string PickupCurrentAccountName { get; set; }
        public int PickupAddressId { get; set; }
        public string PickupAddressCode { get; set; }
        public int PickupCityId { get; set; }
        public string PickupCityName { get; set; }
        public int PickupCountyId { get; set; }
        public string PickupCountyName { get; set; }
        public int? ReceivingCurrentAccountId { get; set; }
        public string ReceivingCurrentAccountName { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public string DeliveryCurrentAccountName { get; set; }
        public int DeliveryAddressId { get; set; }
        public string DeliveryAddressCode { get; set; }
        public int DeliveryCityId { get; set; }
        public string DeliveryCityName { get; set; }
        public int DeliveryCountyId { get; set; }
        public string DeliveryCountyName { get; set; }
        public string ReceivingOrderNumber { get; set; }
        public decimal? PolicyValue { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Replaced as a whole in every reader, never appended to.
        /// </summary>
        public List<TMSOrderLineDetailListDto> TMSOrderLineDetails { get; set; }
    }
}
