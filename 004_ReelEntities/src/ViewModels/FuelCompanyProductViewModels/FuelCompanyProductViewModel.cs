/*
 * Grid model for a fuel company product. It pairs a FuelCompanyId with a FuelTypeName and carries
 * the shared audit fields. DisplayName gives each member a Turkish caption. Id and every audit
 * member carry Display Order -1, while the two data members keep the default order.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace Reel.Entities.ViewModels.FuelCompanyProductViewModels
{
    public class FuelCompanyProductViewModel : IViewModel
    {
        [DisplayName("Id")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// DisplayFormat shows CreatedDate as a two-digit day, two-digit month and four-digit year
        /// separated by dots. The time follows in 24-hour hours and minutes, because HH is the
        /// 24-hour specifier.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// No DisplayFormat is set on LastModifiedDate, so it appears in the default date format,
        /// unlike CreatedDate.
        /// </summary>
        [DisplayName("Güncelleme Tarihi")]
        [Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Silen Kullanıcı")]
        [Display(Order = -1)]
        public int? DeletedBy { get; set; }

        [DisplayName("Silinme Tarihi")]
        [Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }

        [DisplayName("Aktif")]
        [Display(Order = -1)]
        public bool IsActive { get; set; }

        /// <summary>
        /// FuelCompanyId is an integer key. Nothing in this model turns it into a company name.
        /// </summary>
        [DisplayName("Akaryakıt Şirketi")]
        public int FuelCompanyId { get; set; }

        [DisplayName("Yakıt Türü Adı")]
        public string FuelTypeName { get; set; }

    }
}
