/*
 * Describes one row of the order list, with plain settable header fields and derived read-only
 * properties computed on every read from TMSOrderLines: point count, first-line pickup location,
 * last-line delivery location, and summed value and weight. Attributes supply a caption, read-only
 * flag, display format and an Order of -1 on the id-like fields for whatever renders the row. The
 * constructor creates an empty line list so the derived getters work on a fresh instance. Because
 * every derived getter enumerates TMSOrderLines, that property must not be set to null.
 */
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderListDto
    {
        /// <summary>
        /// Starting with an empty list makes NoktaSayisi, PolicyValue and TotalWeight return 0 and
        /// the location getters return null before any lines are assigned.
        /// </summary>
        public TMSOrderListDto()
        {
            TMSOrderLines = new List<TMSOrderLineListDto>();
        }

        /// <summary>
        /// This is the only property without Editable(false), so a consumer that honours
        /// EditableAttribute leaves only this one editable.
        /// </summary>
        [DisplayName("Seç")]
        public bool IsSelect { get; set; }

        /// <summary>
        /// Order = -1 is set only on the id fields and FleetService, so it sets them apart from the
        /// captioned columns. How that is used depends on the consumer.
        /// </summary>
        [DisplayName("TMSOrderId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderId { get; set; }

        [DisplayName("CurrentAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int CurrentAccountId { get; set; }

        [DisplayName("Firma")]
        [Editable(false)]
        public string CurrentAccountTitle { get; set; }

        [DisplayName("ProjectId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ProjectId { get; set; }

        [DisplayName("Proje")]
        [Editable(false)]
        public string ProjectName { get; set; }

        [DisplayName("ServiceId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ServiceId { get; set; }

        [DisplayName("FleetService")]
        [Display(Order = -1)]
        [Editable(false)]
        public bool FleetService { get; set; }


        [DisplayName("Hizmet Tipi")]
        [Editable(false)]
        public string ServiceName { get; set; }

        [DisplayName("Alt Hizmet Tipi")]
        [Editable(false)]
        public string SubServiceName { get; set; }

        [DisplayName("VehicleTypeId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int VehicleTypeId { get; set; }

        [DisplayName("İstenilen Araç Tipi")]
        [Editable(false)]
        public string VehicleTypeName { get; set; }

        [DisplayName("Araç Çalişma Tipi")]
        [Editable(false)]
        public string VehicleWorkingName { get; set; }

        /// <summary>
        /// OrderDate is formatted as date only, while the pickup, delivery and despatch times below
        /// include hours and minutes.
        /// </summary>
        [DisplayName("Sipariş Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime OrderDate { get; set; }

        [DisplayName("Sipariş Numarası")]
        [Editable(false)]
        public string DocumentNo { get; set; }

        [DisplayName("Yükleme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime PickupDate { get; set; }

        [DisplayName("Teslim Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime DeliveryDate { get; set; }

        [DisplayName("Nokta Sayısı")]
        [Editable(false)]
        public int NoktaSayisi
        {
            get
            {
                // Counts the lines, so a three-line order gives 3 and an empty list gives 0.
                return TMSOrderLines.Count();
            }
        }

        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode
        {
            get
            {
                // Takes the first line's pickup code as stored, even when it is null. An empty
                // list also yields null.
                return TMSOrderLines.Select(x => x.PickupAddressCode).FirstOrDefault();
            }
        }

        [DisplayName("Yükleme İli")]
        [Editable(false)]
        public string PickupCityName
        {
            get
            {
                return TMSOrderLines.Select(x => x.PickupCityName).FirstOrDefault();
            }
        }

        [DisplayName("Yükleme İlçesi")]
        [Editable(false)]
        public string PickupCountyName
        {
            get
            {
                return TMSOrderLines.Select(x => x.PickupCountyName).FirstOrDefault();
            }
        }

        [DisplayName("Yükleme Yeri")]
        [Editable(false)]
        public string PickupCityCountyName
        {
            get
            {
                // Null parts concatenate as empty strings. City "A" with county "B" gives "A,B",
                // and an order with no lines gives ",".
                return PickupCityName + "," + PickupCountyName;
            }

        }

        /// <summary>
        /// Typed as the TMSOrderStatus enum here, while the select and upsert DTOs carry the status
        /// as a raw byte.
        /// </summary>
        [DisplayName("Sipariş Durumu")]
        [Editable(false)]
        public TMSOrderStatus OrderStatu { get; set; }

        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode
        {
            get
            {
                // Delivery fields come from the last line while pickup fields come from the first.
                // For lines L1..L3, the row shows L1's pickup and L3's delivery, so the list order
                // decides what is displayed.
                return TMSOrderLines.Select(x => x.DeliveryAddressCode).LastOrDefault();
            }
        }

        [DisplayName("Teslim İli")]
        [Editable(false)]
        public string DeliveryCityName
        {
            get
            {
                return TMSOrderLines.Select(x => x.DeliveryCityName).LastOrDefault();
            }
        }

        [DisplayName("Teslim İlçesi")]
        [Editable(false)]
        public string DeliveryCountyName
        {
            get
            {
                return TMSOrderLines.Select(x => x.DeliveryCountyName).LastOrDefault();
            }
        }

        [DisplayName("Teslim Yeri")]
        [Editable(false)]
        public string DeliveryCityCountyName
        {
            get
            {
                // Same joining as PickupCityCountyName, giving "," when the list is empty.
                return DeliveryCityName + "," + DeliveryCountyName;
            }

        }

        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]
        public string CustomerOrderNumber { get; set; }

        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        public string CustomerDocumentNumber { get; set; }

        [DisplayName("Mal Değeri")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal PolicyValue
        {
            get
            {
                // Null line values count as 0, so lines valued 100, null and 50 total 150. An
                // empty list gives 0.
                return TMSOrderLines.Sum(x => x.PolicyValue ?? 0);
            }
        }

        [DisplayName("Açıklama")]
        [Editable(false)]
        public string Description { get; set; }

        [DisplayName("Sefer No")]
        [Editable(false)]
        public string TMSDespatchDocumentNo { get; set; }

        /// <summary>
        /// The despatch-related dates are nullable, unlike OrderDate, PickupDate and DeliveryDate,
        /// so they may carry no value.
        /// </summary>
        [DisplayName("Sefer Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime? TMSDespatchDate { get; set; }

        [DisplayName("Araç Yola Çıkış")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchVehicleDate { get; set; }

        [DisplayName("SHÖ Basan Kullanıcı")]
        [Editable(false)]
        public string TMSDespatchPrintedBy { get; set; }

        [DisplayName("Yükleme Noktasına Varış Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchArrivalTime { get; set; }

        [DisplayName("Teslim Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchDeliveryTime { get; set; }

        [DisplayName("Sipariş Açan")]
        [Editable(false)]
        public string OrderCreatedBy { get; set; }


        [DisplayName("Siparis Açılış Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]

        public DateTime OrderCreatedDate { get; set; }

        [DisplayName("Sefer Açan")]
        [Editable(false)]
        public string TMSDespatchCreatedBy { get; set; }

        [DisplayName("Sefer Açılış Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]

        public DateTime? TMSDespatchCreatedDate { get; set; }

        [DisplayName("Sefer Hesap Özeti")]
        [Editable(false)]
        public bool IsPrint { get; set; }

        [DisplayName("Sipariş Kapama Nedeni")]
        [Editable(false)]
        public string OrderClosingReasonName { get; set; }

        [DisplayName("Siparişi Kapayan")]
        [Editable(false)]
        public string OrderClosedBy { get; set; }

        [DisplayName("Sipariş Kapama Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? OrderClosedDate { get; set; }

        [DisplayName("Pozisyon No")]
        [Editable(false)]
        public string TMSVehicleRequestDocumentNo { get; set; }


        [DisplayName("Toplam KG")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TotalWeight
        {
            get
            {
                // Sums the line weights directly with no null handling. For example, 1200.5 and
                // 300 give 1500.50 under the N2 format.
                return TMSOrderLines.Sum(x => x.TotalWeight);
            }
        }

        [DisplayName("Yük Detayı")]
        [Editable(false)]
        public List<TMSOrderLineListDto> TMSOrderLines { get; set; }
    }
}
