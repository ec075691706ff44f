/*
 * Describes one row of a vehicle tracking detail report: order and despatch identity, customer and
 * driver, and pickup and delivery points with their arrival, entry and exit times, plus hidden key
 * columns. Most properties are plain values with display attributes. Four are computed on read:
 * two join city and county names, and two turn a start/end pair into a days:hours:minutes text.
 * Because those four read other properties on every call, changing a city name or a load or unload
 * time changes what they return at once. Several time columns and both status columns lack
 * Editable(false), unlike most others.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingDetailReportDto
    {
        [DisplayName("Sipariş Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime OrderDate { get; set; }

        [DisplayName("Sipariş Numarası")]
        [Editable(false)]
        public string OrderDocumentNo { get; set; }

        [DisplayName("Sefer Numarası")]
        [Editable(false)]
        public string DocumentNo { get; set; }

        [DisplayName("Sefer Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime DespatchDate { get; set; }

        [DisplayName("Atama Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [Editable(false)]
        public DateTime TMSDespatchCreatedDate { get; set; }

        /// <summary>
        /// PrintedDate is nullable and can stay empty, unlike the non-nullable order, despatch and
        /// creation dates above.
        /// </summary>
        [DisplayName("Sefer Hesap Özeti Basılma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime? PrintedDate { get; set; }
         
        [DisplayName("Müşteri Adı")]
        [Editable(false)]
        public string CustomerFullTitle { get; set; }

        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public string VehicleWorkingTypeName { get; set; }
        [DisplayName("Plaka")]
        [Editable(false)]
        public string PlateNumber { get; set; }


        [DisplayName("Sürücü Ad Soyad")]
        [Editable(false)]
        public string DriverFullName { get; set; }


        [DisplayName("Sürücü Telefon")]
        [Editable(false)]
        public string DriverPhoneNumber { get; set; }


        /// <summary>
        /// Has the same display name as VehicleWorkingTypeName above; this property holds the enum
        /// value.
        /// </summary>
        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }



        /// <summary>
        /// OrderStatu has a negative display order, and like OrderLineStatu it has no
        /// Editable(false), so both status columns stay editable to a consumer honouring that
        /// attribute.
        /// </summary>
        [DisplayName("OrderStatu")]
        [Display(Order = -1)]
        public TMSOrderStatus OrderStatu { get; set; }


        [DisplayName("Sipariş Durumu")]
        public TMSOrderStatus OrderLineStatu { get; set; }


        /// <summary>
        /// Read-only join of PickupCityName and PickupCountyName with a hyphen. String
        /// concatenation treats null as empty text, so a city A with no county gives "A-", and with
        /// both null it gives "-", never an empty string.
        /// </summary>
        [DisplayName("Yükleme İl-İlçe")]
        [Editable(false)]
        public string PickupCityCountyName { get => PickupCityName + "-" + PickupCountyName; }


        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode { get; set; }


        /// <summary>
        /// VehicleLoadStartDate and VehicleLoadEndDate are editable and nullable;
        /// VehicleLoadDateDifference reads them directly, so editing either changes that value on
        /// its next read.
        /// </summary>
        [DisplayName("Yükleme Noktası Varış Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleLoadStartDate { get; set; }


        [DisplayName("Yükleme Noktasına Giriş Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? PickupAddressEntryTime { get; set; }


        [DisplayName("Yükleme Noktası Çıkış Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleLoadEndDate { get; set; }


        /// <summary>
        /// The same hyphen join as PickupCityCountyName, over DeliveryCityName and
        /// DeliveryCountyName.
        /// </summary>
        [DisplayName("Teslim İl-İlçe")]
        [Editable(false)]
        public string DeliveryCityCountyName { get => DeliveryCityName + "-" + DeliveryCountyName; }


        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode { get; set; }



        /// <summary>
        /// Unlike the load-side times, the unload arrival and entry times are marked
        /// Editable(false), while VehicleUnloadEndDate is not.
        /// </summary>
        [DisplayName("Teslim Noktası Varış Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleUnloadStartDate { get; set; }


        [DisplayName("Teslim Noktasına Giriş Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? DeliveryAddressEntryTime { get; set; }

        [DisplayName("Teslim Noktası Çıkış Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? VehicleUnloadEndDate { get; set; }


        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]
        public string CustomerOrderNumber { get; set; }


        /// <summary>
        /// Hidden key column with Display(Order = -1); DeliveryAddressId, DeliveryCityId and
        /// DeliveryCountyId further down follow the same pattern.
        /// </summary>
        [DisplayName("TMSVehicleRequestDetailId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int TMSVehicleRequestDetailId { get; set; }

        [DisplayName("TMSOrderId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int TMSOrderId { get; set; }


        [DisplayName("İş Emri No")]
        [Editable(false)]
        [Display(Order = -1)]
        public int TMSOrderLineId { get; set; }


        [DisplayName("Hizmet Tipi")]
        [Editable(false)]
        [Display(Order = -1)]
        public string ServiceName { get; set; }


        [DisplayName("Proje Adı")]
        [Editable(false)]
        [Display(Order = -1)]
        public string ProjectName { get; set; }


        /// <summary>
        /// PickupCityName and PickupCountyName feed PickupCityCountyName, and the delivery city and
        /// county names below feed DeliveryCityCountyName.
        /// </summary>
        [DisplayName("Yükleme İli")]
        [Editable(false)]
        [Display(Order = -1)]
        public string PickupCityName { get; set; }


        [DisplayName("Yükleme İlçesi")]
        [Editable(false)]
        [Display(Order = -1)]
        public string PickupCountyName { get; set; }


        [DisplayName("Alıcı Firma")]
        [Editable(false)]
        [Display(Order = -1)]
        public string ReceivingCurrentAccountFullTitle { get; set; }


        [DisplayName("Teslim Firması")]
        [Editable(false)]
        [Display(Order = -1)]
        public string DeliveryCurrentAccountName { get; set; }


        [DisplayName("Teslim İli")]
        [Editable(false)]
        [Display(Order = -1)]
        public string DeliveryCityName { get; set; }


        [DisplayName("Teslim İlçesi")]
        [Editable(false)]
        [Display(Order = -1)]
        public string DeliveryCountyName { get; set; }


        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        [Display(Order = -1)]
        public string CustomerDocumentNumber { get; set; }



        [DisplayName("Alıcı Sipariş No")]
        [Editable(false)]
        [Display(Order = -1)]
        public string ReceivingOrderNumber { get; set; }



        [DisplayName("İrsaliye No")]
        [Editable(false)]
        public string TMSDespatchWaybillNumber { get; set; }




        [DisplayName("Kap Adet")]
        [Editable(false)]
        public string TotalQuantityPackingType { get; set; }

        [DisplayName("Açıklama")]
        public string OrderLineDescription { get; set; }


        [DisplayName("DeliveryAddressId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int DeliveryAddressId { get; set; }
        [DisplayName("DeliveryCityId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int DeliveryCityId { get; set; }
        [DisplayName("DeliveryCountyId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int DeliveryCountyId { get; set; }
        /// <summary>
        /// Yields an empty string unless both load times have values. Days come from TotalDays
        /// truncated toward zero, hours and minutes are the TimeSpan components, and seconds are
        /// dropped. Start 08:00 and end two days later at 11:45 give 2 days, 3 h and 45 min, shown
        /// as "02:03:45". D2 only pads, so 120 days shows as "120". If the end is before the start
        /// the parts turn negative: 1 h 30 min earlier gives "00:-01:-30".
        /// </summary>
        [DisplayName("Yükleme Fark")]
        [Editable(false)]
        public string VehicleLoadDateDifference
        {
            get
            {
                string result = string.Empty;
                if (VehicleLoadEndDate.HasValue && VehicleLoadStartDate.HasValue)
                {
                    var difference = VehicleLoadEndDate.Value - VehicleLoadStartDate.Value;
                    int totalDays = (int)difference.TotalDays;
                    int totalHours = (int)difference.Hours;
                    int totalMinutes = (int)difference.Minutes;
                    result = totalDays.ToString("D2") + ":" + totalHours.ToString("D2") + ":" + totalMinutes.ToString("D2");
                    return result;
                }
                else
                    return result;

            }
        }
        /// <summary>
        /// The same computation as VehicleLoadDateDifference over the unload start and end times,
        /// returning the days:hours:minutes text already built.
        /// </summary>
        [DisplayName("Teslim Fark")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = " HH:mm")]
        public string VehicleUnloadDateDifference
        {
            get
            {
                string result = string.Empty;
                if (VehicleUnloadEndDate.HasValue && VehicleUnloadStartDate.HasValue)
                {
                    var difference = VehicleUnloadEndDate.Value - VehicleUnloadStartDate.Value;
                    int totalDays = (int)difference.TotalDays;
                    int totalHours = (int)difference.Hours;
                    int totalMinutes = (int)difference.Minutes;
                    result = totalDays.ToString("D2") + ":" + totalHours.ToString("D2") + ":" + totalMinutes.ToString("D2");
                    return result;
                }
                else
                    return result;

            }
        }


        /// <summary>
        /// EstimatedArrivalTime is nullable and non-editable, and unlike the actual load and unload
        /// times it feeds no computed column.
        /// </summary>
        [DisplayName("Yükleme Noktası TVZ")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? EstimatedArrivalTime { get; set; }
    
      
    }
}
