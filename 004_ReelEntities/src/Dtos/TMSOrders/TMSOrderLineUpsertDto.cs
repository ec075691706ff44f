/*
 * Write-side shape of one order line. It carries ids only, with no display names: audit user ids,
 * the parent order id, pickup and delivery ids, references, value, currency, status, row number
 * and loading weight, plus the child detail and waybill lists. The constructor starts both lists
 * empty.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineUpsertDto
    {
        public TMSOrderLineUpsertDto()
        {
            this.TMSOrderLineDetails = new List<TMSOrderLineDetailUpsertDto>();
            this.TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberUpsertDto>();
        }

        //Loglar
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedBy, which always holds an int.
        /// </summary>
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Id of the parent order that this line belongs to.
        /// </summary>
        public int TMSOrderId { get; set; }

        //Yükleme Yeri
        public int PickupCurrentAccountId { get; set; }
        public int PickupAddressId { get; set; }
        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }

        //Teslimat Yeri
        public int ReceivingCurrentAccountId { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public int DeliveryAddressId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }

        public string ReceivingOrderNumber { get; set; }

        /// <summary>
        /// Kept as a single string next to the waybill child list, with no link between the two in
        /// this class.
        /// </summary>
        public string WaybillNumbers { get; set; }

        public decimal PolicyValue { get; set; }

        //Döviz Bilgisi
        public byte Currency { get; set; }

        //Açıklama
        public string Description { get; set; }
        //Statü
        public byte OrderLineStatu { get; set; }

        public int RowNo { get; set; }
        /// <summary>
        /// A stored value set by the caller, not summed from the details as in the list row.
        /// </summary>
        public decimal LoadingWeight { get; set; }

        /// <summary>
        /// Child rows, written together with this line.
        /// </summary>
        public List<TMSOrderLineDetailUpsertDto> TMSOrderLineDetails { get; set; }
        public List<TMSOrderLineWaybillNumberUpsertDto> TMSOrderLineWaybillNumbers { get; set; }
    }
}
