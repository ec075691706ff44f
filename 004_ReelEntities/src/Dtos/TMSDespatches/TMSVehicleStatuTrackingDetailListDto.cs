/*
 * Grid row for one vehicle status tracking entry, with Turkish display labels and every field
 * marked Editable(false). Its upper block holds raw ids for the despatch, vehicle, driver and
 * delivery address, city and county. Its lower block holds the readable values, a typed status,
 * the start and end times and audit fields. TMSVehicleStatuTrackingDetailUpsertDto wraps this same
 * type. TMSVehicleStatuTrackingDetailListViewDto has near-matching fields but stores Statu as an
 * int and the driver name in two parts.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleStatuTrackingDetailListDto
    {
        /// <summary>
        /// These id fields use their own property names as labels and share Display Order -1, which
        /// sets them apart from the Turkish-labelled fields below.
        /// </summary>
        [DisplayName("Id")]
        [Display(Order = -1), Editable(false)]
        public int Id { get; set; }
        [DisplayName("TMSDespatchId")]
        [Display(Order = -1), Editable(false)]
        public int TMSDespatchId { get; set; }
        [DisplayName("VehicleId")]
        [Display(Order = -1), Editable(false)]
        public int VehicleId { get; set; }
        [DisplayName("DriverId")]
        [Display(Order = -1), Editable(false)]
        public int DriverId { get; set; }
        [DisplayName("DeliveryAddressId")]
        [Display(Order = -1), Editable(false)]
        public int DeliveryAddressId { get; set; }
        [DisplayName("DeliveryCityId")]
        [Display(Order = -1), Editable(false)]
        public int DeliveryCityId { get; set; }
        [DisplayName("DeliveryCountyId")]
        [Display(Order = -1), Editable(false)]
        public int DeliveryCountyId { get; set; }

        [DisplayName("Plaka"), Editable(false)]
        public string PlateNumber { get; set; }
        [DisplayName("Son Teslim Noktası"), Editable(false)]
        public string DeliveryAddressCode { get; set; }
        [DisplayName("İl"), Editable(false)]
        public string CityName { get; set; }
        [DisplayName("İlçe"), Editable(false)]
        public string CountyName { get; set; }
        /// <summary>
        /// This is computed on read and has no setter. String concatenation treats null as empty,
        /// so CityName "Izmir" with a null CountyName gives "Izmir-", and both null give "-".
        /// </summary>
        [DisplayName("İl-İlçe"), Editable(false)]
        public string CityCountyName => CityName + "-" + CountyName;
        [DisplayName("Tedarikçi Firma"), Editable(false)]
        public string SupplierCurrentAccountName { get; set; }
        [DisplayName("Şoför Ad Soyad"), Editable(false)]
        public string DriverFullName { get; set; }

        /// <summary>
        /// This is typed as the TMSVehicleStatuTrackingTypes enum. The view DTO's field of the same
        /// name is a plain int.
        /// </summary>
        [DisplayName("Araç Statu"), Editable(false)]
        public TMSVehicleStatuTrackingTypes Statu { get; set; }
        /// <summary>
        /// The format is day.month.year, then 24-hour hours:minutes. Because the field is nullable,
        /// an empty value stays null rather than becoming DateTime.MinValue.
        /// </summary>
        [DisplayName("Başlangıç Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? StartDate { get; set; }
        [DisplayName("Bitiş Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? EndDate { get; set; }
        [DisplayName("Toplam Süre"), Editable(false)]
        public string TotalTime { get; set; }
        [DisplayName("Rezerv"), Editable(false)]
        public bool Reserve { get; set; }
        [DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }
        [DisplayName("Son Güncellenme Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }
        /// <summary>
        /// This is the only nullable int in the row and has no counterpart in the view DTO.
        /// </summary>
        [DisplayName("Son Güncelleyen")]
        [Display(Order = -1), Editable(false)]
        public int? LastModifiedBy { get; set; }

    }
}
