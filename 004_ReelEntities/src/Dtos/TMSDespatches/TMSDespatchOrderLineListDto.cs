/*
 * Grid row for one order line on a despatch, described with DataAnnotations. The id columns and
 * the separate city and county parts carry Display Order -1 and Editable(false), and the names and
 * numbers are marked Editable(false). The load totals and start/finish KM are the only attributed
 * members without Editable(false). The line's waybills hang off it as a list of
 * TMSOrderLineWaybillNumberSelectDto.
 */
using Reel.Entities.Dtos.TMSOrders;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchOrderLineListDto
    {
        /// <summary>
        /// A new row starts with an empty waybill list, so callers can Add without a null check.
        /// Assigning the property can still replace the list, including with null.
        /// </summary>
        public TMSDespatchOrderLineListDto()
        {
            TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
        }


        [DisplayName("TMSOrderLineId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderLineId { get; set; }



        [DisplayName("TMSOrderId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderId { get; set; }


        [DisplayName("Yükleme Firması")]
        [Editable(false)]
        public string PickupCurrentAccountName { get; set; }

        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode { get; set; }

        [DisplayName("Yükleme İli")]
        [Display(Order = -1)]
        [Editable(false)]
        public string PickupCityName { get; set; }


        [DisplayName("Yükleme İlçesi")]
        [Display(Order = -1)]
        [Editable(false)]
        public string PickupCountyName { get; set; }


        /// <summary>
        /// Computed from the hidden city and county parts with a bare comma, e.g. "X" and "Y" give
        /// "X,Y". It has no setter, so any change must go to the parts.
        /// </summary>
        [DisplayName("Yükleme Yeri")]
        [Editable(false)]
        public string PickupCityCountyName => PickupCityName + "," + PickupCountyName;



        [DisplayName("Alıcı Firma")]
        [Editable(false)]
        public string ReceivingCurrentAccountName { get; set; }



        [DisplayName("Teslim Firması")]
        [Editable(false)]
        public string DeliveryCurrentAccountName { get; set; }


        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode { get; set; }

        [DisplayName("Teslim İli")]
        [Display(Order = -1)]
        [Editable(false)]
        public string DeliveryCityName { get; set; }

        [DisplayName("Teslim İlçesi")]
        [Display(Order = -1)]
        [Editable(false)]
        public string DeliveryCountyName { get; set; }


        /// <summary>
        /// Same comma join as the pickup place, applied to the delivery city and county.
        /// </summary>
        [DisplayName("Teslim Yeri")]
        [Editable(false)]
        public string DeliveryCityCountyName => DeliveryCityName + "," + DeliveryCountyName;


        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]
        public string CustomerOrderNumber { get; set; }

        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        public string CustomerDocumentNumber { get; set; }

        /// <summary>
        /// The load totals and KM below carry no Editable attribute, unlike the columns above them.
        /// </summary>
        [DisplayName("Toplam KG")]
        public decimal LoadingWeight { get; set; }

        [DisplayName("Toplam M3")]
        public decimal LoadingVolume { get; set; }

        [DisplayName("Toplam Desi")]
        public decimal LoadingDesi { get; set; }

        [DisplayName("Başlangıç KM")]
        public int StartingKM { get; set; }

        [DisplayName("Bitiş KM")]
        public int FinishKM { get; set; }

        public List<TMSOrderLineWaybillNumberSelectDto> TMSOrderLineWaybillNumbers { get; set; }



        /// <summary>
        /// Numeric city and county ids for the pickup and delivery points, marked like the other id
        /// columns.
        /// </summary>
        [DisplayName("PickupCityId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int PickupCityId { get; set; }

        [DisplayName("PickupCountyId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int PickupCountyId { get; set; }

        [DisplayName("DeliveryCityId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DeliveryCityId { get; set; }

        [DisplayName("DeliveryCountyId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DeliveryCountyId { get; set; }

    }
}
