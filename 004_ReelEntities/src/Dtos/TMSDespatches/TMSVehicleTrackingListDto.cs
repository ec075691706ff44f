/*
 * Holds one despatch as a read-only vehicle-tracking grid row, with its order-line detail rows
 * kept in Details. Despatch-level values such as plate, driver, audit users and timestamps are
 * plain settable properties. Customer, pickup city, delivery city, last delivery place, delivery
 * progress and waybill numbers are not stored but rebuilt from Details on every read. These
 * columns therefore reflect whatever Details holds at the time the grid reads them. The
 * constructor starts Details as an empty list, so the derived columns return empty text or "0 / 0"
 * before any detail is added.
 */
#region Using
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingListDto
    {
        /// <summary>
        /// Details must not be null, since every derived getter below enumerates it. The empty list
        /// lets those getters run before the loader fills it.
        /// </summary>
        public TMSVehicleTrackingListDto()
        {
            this.Details = new List<TMSVehicleTrackingDetailDto>();
        }

        [DisplayName("TMSDespatchId"), Display(Order = -1), Editable(false)]
        public Int32 TMSDespatchId { get; set; }

        /// <summary>
        /// The only column left without Editable(false), so it is the row-selection tick box.
        /// </summary>
        [DisplayName("Seç")]
        public Boolean Sec { get; set; }

        [DisplayName("Sefer Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime DespatchDate { get; set; }

        [DisplayName("Atama Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime TMSDespatchCreatedDate { get; set; }

        [DisplayName("Araç Atama Yapan"), Editable(false)]
        public String TMSDespatchCreatedBy { get; set; }

        [DisplayName("Sefer No"), Editable(false)]
        public string DocumentNo { get; set; }

        /// <summary>
        /// Distinct customer names across the detail rows, joined with ";".
        /// </summary>
        [DisplayName("Müşteri Adı"), Editable(false)]
        public string CustomerFullTitle
        {
            get
            {
                string returnString = string.Empty;
                // GroupBy yields groups in order of first appearance. Customers A, B, A therefore
                // give "A;B;", trimmed below to "A;B".
                foreach (var item in this.Details.GroupBy(x => new { x.CustomerFullTitle }))
                {
                    returnString = returnString + item.Key.CustomerFullTitle + ";";
                }

                // Removes the trailing separator the loop always adds. An empty Details yields an
                // empty string and skips the trim.
                if (returnString.Length > 0)
                {
                    returnString = returnString.Substring(0, returnString.Length - 1);
                }

                return returnString;
            }
        }

        [DisplayName("Alt Hizmet Tipi"), Editable(false)]
        public string SubServiceName { get; set; }

        [DisplayName("Proje Adı"), Editable(false)]
        public string ProjectName { get; set; }

        [DisplayName("Tedarikçi Firma"), Editable(false)]
        public string SupplierCurrentAccountFullTitle { get; set; }

        [DisplayName("Çalışma Tipi"), Editable(false)]
        public string VehicleWorkingTypeName { get; set; }

        [DisplayName("Plaka"), Editable(false)]
        public String PlateNumber { get; set; }

        [DisplayName("Dorse Plaka"), Editable(false)]
        public String TrailerPlateNumber { get; set; }

        [DisplayName("Sürücü Ad Soyad"), Editable(false)]
        public string DriverFullName { get; set; }

        [DisplayName("Sürücü Telefon"), Editable(false)]
        public string DriverPhoneNumber { get; set; }

        [DisplayName("Çalışma Tipi"), Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }

        [DisplayName("Sefer Durumu"), Editable(false)]
        public Enums.TMSOrderStatus DespatchStatu { get; set; }

        /// <summary>
        /// Same distinct-and-join rule as the customer column, applied to pickup cities. Pickups
        /// from X, X, Y read as "X;Y".
        /// </summary>
        [DisplayName("Yükleme İli"), Editable(false)]
        public string PickupCityName
        {
            get
            {
                string returnString = string.Empty;
                foreach (var item in this.Details.GroupBy(x => new { x.PickupCityName }))
                {
                    returnString = returnString + item.Key.PickupCityName + ";";
                }

                if (returnString.Length > 0)
                {
                    returnString = returnString.Substring(0, returnString.Length - 1);
                }

                return returnString;
            }
        }

        /// <summary>
        /// Distinct delivery cities joined with ";". Only the city is considered, so two lines to
        /// different counties of one city appear once.
        /// </summary>
        [DisplayName("Teslim İli"), Editable(false)]
        public string DeliveryCityName
        {
            get
            {
                string returnString = string.Empty;
                foreach (var item in this.Details.GroupBy(x => new { x.DeliveryCityName }))
                {
                    returnString = returnString + item.Key.DeliveryCityName + ";";
                }

                if (returnString.Length > 0)
                {
                    returnString = returnString.Substring(0, returnString.Length - 1);
                }

                return returnString;
            }
        }

        /// <summary>
        /// Uses only the final detail row, so the result depends on the order Details was filled
        /// in.
        /// </summary>
        [DisplayName("Son Teslim İl-İlçe"), Editable(false)]
        public string LastDeliveryCityCounty
        {
            get
            {
                string returnString = string.Empty;
                // LastOrDefault returns null for an empty list, which leaves the result as an
                // empty string rather than "-".
                var lastorder = this.Details.LastOrDefault();

                if (lastorder != null)
                {
                    // City and county joined with "-", for example "X-Z". A null part becomes
                    // empty text, as in "X-".
                    returnString = lastorder.DeliveryCityName + "-" + lastorder.DeliveryCountyName;
                }
                return returnString;
            }
        }


        [DisplayName("Güncel Lokasyon İl"), Editable(false)]
        public string LastVehicleTrackingCityName { get; set; }

        [DisplayName("Güncel Lokasyon İlçe"), Editable(false)]
        public string LastVehicleTrackingCountyName { get; set; }

        [DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }

        [DisplayName("Lokasyon Güncelle Zamanı"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSVehicleTrackingLastCreateTime { get; set; }

        /// <summary>
        /// Counts detail rows whose OrderLineStatu is Arrived against all rows. Two arrived out of
        /// three reads "2 / 3", and an empty list reads "0 / 0".
        /// </summary>
        [DisplayName("Teslimat Durumu"), Editable(false)]
        public string DeliveryStatus
        {
            get
            {
                string returnString = string.Empty;
                returnString = $"{this.Details.Where(x => x.OrderLineStatu == Enums.TMSOrderStatus.Arrived).Count()} / {this.Details.Count()}";
                return returnString;
            }
        }
        /// <summary>
        /// Unlike the city columns, this joins every detail row's waybill number without removing
        /// duplicates, one entry per row in list order.
        /// </summary>
        [DisplayName("İrsaliye No"), Editable(false)]
        public string TMSDespatchWaybillNumber
        {
            get
            {
                // string.Join writes a null number as empty text, so a row without a waybill
                // leaves an empty slot such as "W1;;W3".
                return string.Join(";", this.Details.Select(x => x.TMSDespatchWaybillNumber).ToArray());
            }
         
        }


        /// <summary>
        /// Source for all derived columns above. Replacing the list changes what they return on the
        /// next read.
        /// </summary>
        [DisplayName("Detay"), Editable(false)]
        public List<TMSVehicleTrackingDetailDto> Details { get; set; }

        [DisplayName("Görüşme Sayısı"), Editable(false)]
        public int VehicleTrackings { get; set; }

        [DisplayName("DriverId"), Editable(false), Display(Order = -1)]
        public int DriverId { get; set; }

        [DisplayName("VehicleId"), Editable(false), Display(Order = -1)]
        public int VehicleId { get; set; }

        [DisplayName("IsTMSVehicleStatuTracking"), Editable(false), Display(Order = -1)]
        public bool IsTMSVehicleStatuTracking { get; set; }

        [DisplayName("Sefer Hesap Özeti"), Editable(false)]
        public bool IsPrint { get; set; }

        [DisplayName("TMSDespatchDocumentId"), Editable(false), Display(Order = -1)]
        public int TMSDespatchDocumentId { get; set; }

        [DisplayName("ATD ATAYAN"), Editable(false)]
        public string AppointBy { get; set; }

        [DisplayName("ATD ATANAN"), Editable(false)]
        public string AppointedBy { get; set; }


        [DisplayName("ATD ATANMA ZAMANI"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime AppointedDate { get; set; }

        [DisplayName("SHÖ Basılma Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? PrintedDate { get; set; }

        [DisplayName("SHÖ Basan Kullanıcı"), Editable(false)]
        public string PrintedBy { get; set; }

        [DisplayName("SHÖ Son Basılma Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastPrintedDate { get; set; }

        [DisplayName("SHÖ Son Basan Kullanıcı"), Editable(false)]
        public string LastPrintedBy { get; set; }


        [DisplayName("Evrak Kontrol Yapıldı Mı?"), Editable(false)]
        public bool IsDocumentCheck { get; set; }

        [DisplayName("Evrak Kontrol Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? DocumentCheckedDate { get; set; }

        [DisplayName("Evrak Kontrol Yapan Kullanıcı"), Editable(false)]
        public string DocumentCheckedBy { get; set; }

        [DisplayName("Son Evrak Kontrol Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastDocumentCheckedDate { get; set; }

        [DisplayName("Evrak Kontrol Yapan Son Kullanıcı"), Editable(false)]
        public string LastDocumentCheckedBy { get; set; }

        [DisplayName("Seferi Teslime Çeken Kullanıcı"), Editable(false)]
        public string ArrivedBy { get; set; }

        [DisplayName("Seferi Teslime Çekilme Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? ArrivedDate { get; set; }

        [DisplayName("Seferi Tamamlayan Kullanıcı"), Editable(false)]
        public string CompletedBy { get; set; }

        [DisplayName("Seferi Tamamlama Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? CompletedDate { get; set; }

        [DisplayName("Yükleme Noktası TVZ"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? EstimatedArrivalTime { get; set; }
    }
}
