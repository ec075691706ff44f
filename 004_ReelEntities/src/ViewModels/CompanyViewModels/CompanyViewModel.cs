/*
 * A company view model with Turkish DisplayName captions for UI that reads them. Id and TaxNumber
 * have no attributes. The audit fields from CreatedDate on, IsActive and TaxOfficeId share
 * Display(Order = -1), but CreatedBy does not. The rest of the fields have captions only.
 * CreatedDate is the only field with a DisplayFormat pattern.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.CompanyViewModels
{
    public class CompanyViewModel : IViewModel
    {
        public int Id { get; set; }

        /// <summary>
        /// CreatedBy has a caption but no Display Order, so it does not join the Order = -1 group
        /// that starts with CreatedDate.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// The pattern is day.month.four-digit year, then 24-hour hours and minutes. It only
        /// applies where the renderer honors DisplayFormat.
        /// </summary>
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [DisplayName("Oluşturma Tarihi")]
        public DateTime CreatedDate { get; set; }

        [Display(Order = -1)]
        [DisplayName("Güncelleyen Kullanıcı")]
        public int? LastModifiedBy { get; set; }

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
        /// <summary>
        /// TaxOfficeId is a non-nullable int, so an unset value reads 0 rather than null.
        /// </summary>
        [Display(Order = -1)]
        [DisplayName("Vergi Dairesi Id")]
        public int TaxOfficeId { get; set; }

        /// <summary>
        /// The caption attribute sits on VergiDairesi, and the TaxNumber property below has no
        /// attributes of its own.
        /// </summary>
        [DisplayName("Vergi Numarası")]
        public string VergiDairesi { get; set; }
        public string TaxNumber { get; set; }

        [DisplayName("Firma Unvanı")]
        public string Title { get; set; }

        [DisplayName("Ad")]
        public string FirstName { get; set; }

        [DisplayName("Soyad")]
        public string FamilyName { get; set; }

        [DisplayName("Ticaret Sicil No")]
        public string CommercialNumber { get; set; }

        /// <summary>
        /// StartDate is a non-nullable DateTime, so if it is never assigned it holds
        /// DateTime.MinValue, not null.
        /// </summary>
        [DisplayName("Başlangıç Tarihi")]
        public DateTime StartDate { get; set; }

        [DisplayName("Web Sitesi")]
        public string WebSiteUrl { get; set; }

        [DisplayName("Email")]
        public string Email { get; set; }

        [DisplayName("Kep")]
        public string RegisteredEmail { get; set; }
    }
}
