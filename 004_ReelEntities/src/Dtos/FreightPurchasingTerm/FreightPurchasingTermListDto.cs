/*
 * Grid row for freight purchasing terms: a Sec selection flag, a validity range, the customer,
 * pickup and delivery city and county keys, a price for each of three vehicle columns, and audit
 * columns. Id sits last, carries Order = -1 and is marked not editable.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.FreightPurchasingTerm
{
    public class FreightPurchasingTermListDto
    {
        [DisplayName("Seç")]
        public bool Sec { get; set; }

        [DisplayName("Başlangiç Tarihi")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate is nullable so a term can have no end date, whereas StartDate always has a
        /// value.
        /// </summary>
        [DisplayName("Bitiş  Tarihi")]
        public DateTime? EndDate { get; set; }

        [DisplayName("Müşteri Adı")]
        public string CurrentAccountTitle { get; set; }

        [DisplayName("Müşteri Adı")]
        public int CurrentAccountTitleId { get; set; }

        /// <summary>
        /// Location keys start at zero, so a row with no location set carries zero rather than
        /// null.
        /// </summary>
        [DisplayName("Yükleme İli")]
        public int PickupCityId { get; set; } = 0;

        [DisplayName("Yükleme İlçesi")]
        public int PickupCountyId { get; set; } = 0;

        [DisplayName("Teslim İli")]
        public int DeliveryCityId { get; set; } = 0;

        [DisplayName("Teslim İlçesi")]
        public int DeliveryCountyId { get; set; } = 0;

        /// <summary>
        /// The three prices are nullable floats, so a missing price stays null rather than zero. N2
        /// shows two decimals, for example 1234.5 as 1,234.50 in an English culture.
        /// </summary>
        [DisplayName("ÇEKİCİ")]
        [DisplayFormat(DataFormatString = "N2")]
        public float? Towtruck { get; set; }

        [DisplayName("ONTEKER")]
        [DisplayFormat(DataFormatString = "N2")]
        public float? Tenwheels { get; set; }

        [DisplayName("KIRKAYAK")]
        [DisplayFormat(DataFormatString = "N2")]
        public float? Fouraxletruck { get; set; }

        [DisplayName("Oluşturma Tarih Saat")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        public string CreatedByName { get; set; }

        [DisplayName("Günceleme Tarih Saat")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Güncelleyen")]
        public string LastModifiedByName { get; set; }

        [DisplayName("Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }
    }
}
