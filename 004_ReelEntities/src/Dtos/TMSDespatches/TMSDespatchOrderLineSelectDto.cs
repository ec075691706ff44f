/*
 * Flat query row for a despatch's order lines. It carries the order-line columns and one waybill's
 * id, number, weight, reference and tax number side by side, plus WaybillNumbers as a single
 * string. Unlike TMSDespatchOrderLineListDto, it has no attributes and no waybill list.
 */
namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchOrderLineSelectDto
    {
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }

        public string PickupCurrentAccountName { get; set; }
        public string PickupAddressCode { get; set; }
        public string PickupCityName { get; set; }
        public string PickupCountyName { get; set; }
        /// <summary>
        /// Bare-comma joins: city "X" and county "Y" read as "X,Y", and two nulls give ",". The
        /// delivery getter below works the same way.
        /// </summary>
        public string PickupCityCountyName => PickupCityName + "," + PickupCountyName;

        public string ReceivingCurrentAccountName { get; set; }

        public string DeliveryCurrentAccountName { get; set; }
        public string DeliveryAddressCode { get; set; }
        public string DeliveryCityName { get; set; }
        public string DeliveryCountyName { get; set; }
        public string DeliveryCityCountyName => DeliveryCityName + "," + DeliveryCountyName;


        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }


        public string WaybillNumbers { get; set; }

        /// <summary>
        /// Sıralama için eklendi.
        /// </summary>
        public int RowNo { get; set; }

        public decimal LoadingWeight { get; set; }
        public decimal LoadingVolume { get; set; }
        public decimal LoadingDesi { get; set; }


        public int StartingKM { get; set; }
        public int FinishKM { get; set; }




        /// <summary>
        /// These are single-waybill fields. WaybillWeight is a non-nullable decimal, so an unset
        /// weight reads 0.
        /// </summary>
        public int TMSOrderLineWaybillNumberId { get; set; }
        public string WaybillNumber { get; set; }
        public decimal WaybillWeight { get; set; }
        public string WaybillReferenceNumber { get; set; }

        public int PickupCityId { get; set; }
        public int PickupCountyId { get; set; }

        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }

        public string WaybillTaxNumber { get; set; }
    }
}
