/*
 * Describes one line of an externally supplied order: pickup and delivery parties, places and
 * addresses, the declared value and currency, and its nested goods rows and waybill numbers.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderLineUpsertDto
    {
        /// <summary>
        /// Both lists start empty so callers can add rows without a null check, though the setters
        /// still accept null.
        /// </summary>
        public ExternalTMSOrderLineUpsertDto()
        {
            TMSOrderLineDetails = new List<ExternalTMSOrderLineDetailUpsertDto>();
            TMSOrderLineWaybillNumbers = new List<ExternalTMSOrderLineWaybillNumberUpsertDto>();
        }

        public int TMSOrderLineId { get; set; }
        public int PickupCurrentAccountId { get; set; }
        public int PickupAddressId { get; set; }
        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }
        public int ReceivingCurrentAccountId { get; set; }
        public string DeliveryAddressReferenceId { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public int DeliveryAddressId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }
        public string ReceivingOrderNumber { get; set; }
        /// <summary>
        /// A single string sits here beside the TMSOrderLineWaybillNumbers list, and nothing in
        /// this class keeps the two in step.
        /// </summary>
        public string WaybillNumbers { get; set; }
        public decimal PolicyValue { get; set; }
        public byte Currency { get; set; }
        public string Description { get; set; }

        public byte OrderLineStatu { get; set; }
        public int RowNo { get; set; }
        public decimal LoadingWeight { get; set; }
        public List<ExternalTMSOrderLineDetailUpsertDto> TMSOrderLineDetails { get; set; }
        public List<ExternalTMSOrderLineWaybillNumberUpsertDto> TMSOrderLineWaybillNumbers { get; set; }
    }
}
