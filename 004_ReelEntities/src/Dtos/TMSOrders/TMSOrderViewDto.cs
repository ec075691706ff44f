/*
 * Describes one order-line row for display: order-level fields such as dates, numbers, project and
 * customer, alongside one line's pickup and delivery accounts and locations, its waybill data,
 * weight and description. Fields are plain settable values except the two "city,county" joins,
 * which are rebuilt on each read. The city and county ids and the waybill list are marked Order =
 * -1, as the order id is, and every property is marked Editable(false).
 */
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderViewDto
    {
        [DisplayName("TMSOrderId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderId { get; set; }

        /// <summary>
        /// The line id has no Order = -1, unlike TMSOrderId, so it sits among the captioned
        /// columns.
        /// </summary>
        [DisplayName("İş Emri No")]
        [Editable(false)]
        public int TMSOrderLineId { get; set; }

        [DisplayName("Hizmet Tipi")]
        [Editable(false)]
        public string ServiceName { get; set; }

        [DisplayName("Alt Hizmet Tipi")]
        [Editable(false)]
        public string SubServiceName { get; set; }

        [DisplayName("Proje Adı")]
        [Editable(false)]
        public string ProjectName { get; set; }

        [DisplayName("Müşteri Adı")]
        [Editable(false)]
        public string CustomerFullTitle { get; set; }

        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode { get; set; }

        [DisplayName("Yükleme İli")]
        [Editable(false)]
        public string PickupCityName { get; set; }

        [DisplayName("Yükleme İlçesi")]
        [Editable(false)]
        public string PickupCountyName { get; set; }

        [DisplayName("Yükleme Yeri")]
        [Editable(false)]
        public string PickupCityCountyName
        {
            get
            {
                // Null parts become empty strings, so city "A" with a null county gives "A,".
                return PickupCityName + "," + PickupCountyName;
            }
        }

        [DisplayName("Alıcı Firma")]
        [Editable(false)]
        public string ReceivingCurrentAccountFullTitle { get; set; }
        [DisplayName("Teslim Firması")]
        [Editable(false)]
        public string DeliveryCurrentAccountName { get; set; }

        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode { get; set; }

        [DisplayName("Teslim İli")]
        [Editable(false)]
        public string DeliveryCityName { get; set; }

        [DisplayName("Teslim İlçesi")]
        [Editable(false)]
        public string DeliveryCountyName { get; set; }

        [DisplayName("Teslim Yeri")]
        [Editable(false)]
        public string DeliveryCityCountyName
        {
            get
            {
                return DeliveryCityName + "," + DeliveryCountyName;
            }

        }

        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]
        public string CustomerOrderNumber { get; set; }

        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        public string CustomerDocumentNumber { get; set; }

        [DisplayName("Alıcı Sipariş No")]
        [Editable(false)]
        public string ReceivingOrderNumber { get; set; }

        /// <summary>
        /// OrderDate is formatted with hours and minutes here, while TMSOrderListDto formats it as
        /// date only.
        /// </summary>
        [DisplayName("Sipariş Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime OrderDate { get; set; }

        [DisplayName("Sipariş Numarası")]
        [Editable(false)]
        public string OrderDocumentNo { get; set; }

        [DisplayName("Yükleme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime PickupDate { get; set; }

        [DisplayName("Teslim Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// A single waybill number and weight sit beside the TMSDespatchWaybillNumbers list. The
        /// two are held independently, and nothing in this class derives one from the other.
        /// </summary>
        [DisplayName("İrsaliye No")]
        [Editable(false)]
        public string TMSDespatchWaybillNumber { get; set; }

        [DisplayName("İrsaliye  KG")]
        [Editable(false)]
        public decimal TMSDespatchWaybillTotalWeight { get; set; }

        /// <summary>
        /// These ids carry Order = -1 and sit beside the name fields used in the joined location
        /// strings.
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

        /// <summary>
        /// This is a plain stored value, unlike TMSOrderListDto, where TotalWeight is summed from
        /// the lines.
        /// </summary>
        [DisplayName("Brüt KG")]
        [Editable(false)]
        public decimal TotalWeight { get; set; }

        /// <summary>
        /// This list is not initialized, so it is null until assigned.
        /// </summary>
        [DisplayName("TMSDespatchWaybillNumbers")]
        [Editable(false)]
        [Display(Order = -1)]
        public List<TMSOrderLineWaybillNumberViewModel> TMSDespatchWaybillNumbers { get; set; }

        [DisplayName("Açıklama")]
        [Editable(false)]
        public string TMSOrderLineDescription { get; set; }
    }
}
