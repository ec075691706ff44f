/*
 * Read-only grid row for a despatch's tracking history: city, county, description, creator and
 * creation time. Every field is Turkish-labelled and Editable(false).
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingHistoryDto
    {
        [DisplayName("İl"), Editable(false)]
        public string CityName { get; set; }
        [DisplayName("İlçe"), Editable(false)]
        public string CountyName { get; set; }
        [DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }
        /// <summary>
        /// The creator is held as display text, not as an int id.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı"), Editable(false)]
        public string TMSDespatchCreatedBy { get; set; }
        [DisplayName("Oluşturulma Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }
    }
}
