/*
 * Grid model for a fuel company. It holds a code, a name and a tax number, plus the shared audit
 * fields. DisplayName supplies the Turkish captions. Id and every audit member carry Display Order
 * -1, while Code, Name and TaxNumber keep the default order.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace Reel.Entities.ViewModels.FuelCompanyViewModels
{
    public class FuelCompanyViewModel : IViewModel
    {
        [DisplayName("Id")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        [DisplayName("Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString ="dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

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

        [DisplayName("Açıklama")]
        public string Code { get; set; }

        [DisplayName("Firma Ünvanı")]
        public string Name { get; set; }

        /// <summary>
        /// TaxNumber is a string, not a number, so leading zeros are kept. No length or digit check
        /// is applied here.
        /// </summary>
        [DisplayName("TCKN")]
        public string TaxNumber { get; set; }
    }
}
