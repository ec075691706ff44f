/*
 * Grid row describing one order line on a vehicle's trip. It covers the order, customer, vehicle
 * and driver, the working type and order statuses, and the pickup and delivery points, each with
 * arrival, entry and exit times. It ends with reference numbers, the waybill, the package count
 * and ids. Fields meant for display are Turkish-labelled and mostly Editable(false). A block of
 * ids and raw names carries Display Order -1. Two computed properties join the city and county
 * names for pickup and delivery, so those raw name fields must be filled for the joined columns to
 * show anything.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingDetailDto
    {
        /// <summary>
        /// This is a date-only day.month.year format on a non-nullable DateTime, so an unset value
        /// shows as DateTime.MinValue rather than blank.
        /// </summary>
        [DisplayName("Sipariş Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime OrderDate { get; set; }
        [DisplayName("Sipariş Numarası"), Editable(false)]
        public string OrderDocumentNo { get; set; }
        [DisplayName("Müşteri Adı"), Editable(false)]
        public string CustomerFullTitle { get; set; }
        [DisplayName("Plaka"), Editable(false)]
        public string PlateNumber { get; set; }
        [DisplayName("Sürücü Ad Soyad"), Editable(false)]
        public string DriverFullName { get; set; }
        [DisplayName("Sürücü Telefon"), Editable(false)]
        public string DriverPhoneNumber { get; set; }
        /// <summary>
        /// Despite the Id suffix, this is typed as VehicleWorkingTypesEnum, not int.
        /// </summary>
        [DisplayName("Çalışma Tipi"), Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }
        /// <summary>
        /// OrderStatu and OrderLineStatu share the TMSOrderStatus type. Only OrderLineStatu has a
        /// Turkish label without Order -1, and neither is marked Editable(false).
        /// </summary>
        [DisplayName("OrderStatu")]
        [Display(Order = -1)]
        public TMSOrderStatus OrderStatu { get; set; }
        [DisplayName("Sipariş Durumu")]
        public TMSOrderStatus OrderLineStatu { get; set; }
        /// <summary>
        /// This is computed from PickupCityName and PickupCountyName further down. A null part
        /// reads as empty, so a null county with city "Bursa" gives "Bursa-".
        /// </summary>
        [DisplayName("Yükleme İl-İlçe"), Editable(false)]
        public string PickupCityCountyName => PickupCityName + "-" + PickupCountyName;
        [DisplayName("Yükleme Noktası"), Editable(false)]
        public string PickupAddressCode { get; set; }
        /// <summary>
        /// Like the other five arrival, entry and exit times, this has no Editable(false), unlike
        /// the surrounding fields. The times are nullable and formatted as day.month.year 24-hour
        /// hours:minutes.
        /// </summary>
        [DisplayName("Yükleme Noktası Varış Zamanı"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleLoadStartDate { get; set; }
        [DisplayName("Yükleme Noktasına Giriş Zamanı"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? PickupAddressEntryTime { get; set; }
        [DisplayName("Yükleme Noktası Çıkış Zamanı"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleLoadEndDate { get; set; }
        /// <summary>
        /// This is built the same way as the pickup name, from DeliveryCityName and
        /// DeliveryCountyName.
        /// </summary>
        [DisplayName("Teslim İl-İlçe"), Editable(false)]
        public string DeliveryCityCountyName => DeliveryCityName + "-" + DeliveryCountyName;
        [DisplayName("Teslim Noktası"), Editable(false)]
        public string DeliveryAddressCode { get; set; }
        [DisplayName("Teslim Noktası Varış Zamanı"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleUnloadStartDate { get; set; }
        [DisplayName("Teslim Noktasına Giriş Zamanı"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? DeliveryAddressEntryTime { get; set; }
        [DisplayName("Teslim Noktası Çıkış Zamanı"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleUnloadEndDate { get; set; }
        [DisplayName("Müşteri Sipariş No"), Editable(false)]
        public string CustomerOrderNumber { get; set; }

        /// <summary>
        /// From here on, fields with Display Order -1 hold ids and raw names, among them the parts
        /// that the two computed city-county columns read.
        /// </summary>
        [DisplayName("TMSVehicleRequestDetailId"), Editable(false)]
        [Display(Order = -1)]
        public int TMSVehicleRequestDetailId { get; set; }
        [DisplayName("TMSOrderId"), Editable(false)]
        [Display(Order = -1)]
        public int TMSOrderId { get; set; }
        /// <summary>
        /// This is labelled as a work order number, yet it is an int id carrying Order -1.
        /// </summary>
        [DisplayName("İş Emri No"), Editable(false)]
        [Display(Order = -1)]
        public int TMSOrderLineId { get; set; }
        [DisplayName("Hizmet Tipi"), Editable(false)]
        [Display(Order = -1)]
        public string ServiceName { get; set; }
        [DisplayName("Proje Adı"), Editable(false)]
        [Display(Order = -1)]
        public string ProjectName { get; set; }
        [DisplayName("Yükleme İli"), Editable(false)]
        [Display(Order = -1)]
        public string PickupCityName { get; set; }
        [DisplayName("Yükleme İlçesi"), Editable(false)]
        [Display(Order = -1)]
        public string PickupCountyName { get; set; }
        [DisplayName("Alıcı Firma"), Editable(false)]
        [Display(Order = -1)]
        public string ReceivingCurrentAccountFullTitle { get; set; }
        [DisplayName("Teslim Firması"), Editable(false)]
        [Display(Order = -1)]
        public string DeliveryCurrentAccountName { get; set; }
      
        [DisplayName("Teslim İli"), Editable(false)]
        [Display(Order = -1)]
        public string DeliveryCityName { get; set; }
        [DisplayName("Teslim İlçesi"), Editable(false)]
        [Display(Order = -1)]
        public string DeliveryCountyName { get; set; }
        [DisplayName("Müşteri Referans No"), Editable(false)]
        [Display(Order = -1)]
        public string CustomerDocumentNumber { get; set; }
        [DisplayName("Alıcı Sipariş No"), Editable(false)]
        [Display(Order = -1)]
        public string ReceivingOrderNumber { get; set; }
        [DisplayName("İrsaliye No"), Editable(false)]
        public string TMSDespatchWaybillNumber { get; set; }
        /// <summary>
        /// This is a string, so the count and packing type arrive already combined as text.
        /// </summary>
        [DisplayName("Kap Adet"), Editable(false)]
        public string TotalQuantityPackingType { get; set; }
        /// <summary>
        /// This has no Editable(false), matching the time and status fields above.
        /// </summary>
        [DisplayName("Açıklama")]
        public string OrderLineDescription { get; set; }
        [DisplayName("DeliveryAddressId"), Editable(false)]
        [Display(Order = -1)]
        public int DeliveryAddressId { get; set; }
        [DisplayName("DeliveryCityId"), Editable(false)]
        [Display(Order = -1)]
        public int DeliveryCityId { get; set; }
        [DisplayName("DeliveryCountyId"), Editable(false)]
        [Display(Order = -1)]
        public int DeliveryCountyId { get; set; }
        /// <summary>
        /// Unlike the six arrival, entry and exit times, this estimated time is marked
        /// Editable(false).
        /// </summary>
        [DisplayName("Yükleme Noktası TVZ"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? EstimatedArrivalTime { get; set; }
    }
}
