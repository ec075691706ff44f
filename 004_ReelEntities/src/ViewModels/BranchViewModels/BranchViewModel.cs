/*
 * A branch view model whose System.ComponentModel DisplayName attributes give Turkish captions for
 * UI that reads them. The audit, active and location id fields also carry Display(Order = -1).
 * Address text, postal code, telephone and Mersis number have captions but no order. Company link,
 * code, name, default flag and credential strings have no attributes. DisplayFormat sets the
 * pattern for CreatedDate only.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.BranchViewModels
{
    public class BranchViewModel : IViewModel
    {

        [DisplayName("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Every field from CreatedBy through CountyId shares Display(Order = -1). Any consumer
        /// that sorts or filters on Order handles them as one group, apart from fields that have no
        /// Order set.
        /// </summary>
        [Display(Order = -1)]
        [DisplayName("Oluşturan Kullanıcı")]
        public int CreatedBy { get; set; }

        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [DisplayName("Oluşturma Tarihi")]
        public DateTime CreatedDate { get; set; }

        [Display(Order = -1)]
        [DisplayName("Güncelleyen Kullanıcı")]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// LastModifiedDate has no DisplayFormat, unlike CreatedDate, so it renders in whatever
        /// default date format the consumer uses.
        /// </summary>
        [Display(Order = -1)]
        [DisplayName("Güncelleme Tarihi")]
        public DateTime? LastModifiedDate { get; set; }

        [Display(Order = -1)]
        [DisplayName("Silen Kullanıcı")]
        public int? DeletedBy { get; set; }

        [Display(Order = -1)]
        [DisplayName("Silinme Tarihi")]
        public DateTime? DeletedDate { get; set; }

        [Display(Order = -1)]
        [DisplayName("Aktif")]
        public bool IsActive { get; set; }

        [Display(Order = -1)]
        [DisplayName("ÜlkeId")]
        public int CountryId { get; set; }

        [Display(Order = -1)]
        [DisplayName("İlId")]
        public int CityId { get; set; }

        [Display(Order = -1)]
        [DisplayName("İlçeId")]
        public int CountyId { get; set; }
        /// <summary>
        /// Il, Ilce and Ulke are plain strings with no display attributes, so they get no caption
        /// and no order from this class.
        /// </summary>
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Ulke { get; set; }

        [DisplayName("Adres")]
        public string Address { get; set; }
        [DisplayName("Posta kodu")]
        public string PostalCode { get; set; }

        [DisplayName("Telefon")]
        public string Telephone { get; set; }

        [DisplayName("Mersis Numarası")]
        public string MersisNumber { get; set; }

        public int CompanyId { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// IsDefault is a plain bool, so it reads false unless it is set.
        /// </summary>
        public bool IsDefault { get; set; }
        public string GIBUserName { get; set; }
        public string GIBPassword { get; set; }
    }
}
