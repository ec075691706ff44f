/*
 * A display-annotated view of a fuel company sale template for grids or forms. The audit and
 * status fields carry Display Order -1. The business fields carry only captions: the fuel company
 * id, city, county, template name and product id.
 */
using System;
using Reel.Core.Entities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.CompanyViewModels;

namespace Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels
{
    public class FuelCompanySaleTemplateViewModel : IViewModel
    {
        [DisplayName(@"Id")]
        [Display(Order = -1)]
        public int Id { get; set; }
    
        [DisplayName(@"Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }
    
        /// <summary>
        /// The date renders as a dot-separated two-digit day and month and a four-digit year, then
        /// the time on a 24-hour clock in hours and minutes.
        /// </summary>
        [DisplayName(@"Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public System.DateTime CreatedDate { get; set; }
    
        [DisplayName(@"Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public Nullable<int> LastModifiedBy { get; set; }
    
        [DisplayName(@"Güncelleme Tarihi")]
        [Display(Order = -1)]
        public Nullable<System.DateTime> LastModifiedDate { get; set; }
    
        [DisplayName(@"Silen Kullanıcı")]
        [Display(Order = -1)]
        public Nullable<int> DeletedBy { get; set; }
    
        [DisplayName(@"Silinme Tarihi")]
        [Display(Order = -1)]
        public Nullable<System.DateTime> DeletedDate { get; set; }
    
        [DisplayName(@"Aktif")]
        [Display(Order = -1)]
        public bool IsActive { get; set; }
    
        /// <summary>
        /// The fuel company, city, county and product are stored as plain int ids. A consumer must
        /// look up the matching names to show more than the numbers.
        /// </summary>
        [DisplayName(@"Yakıt Firması")]
        public int FuelCompanyId { get; set; }
    
        [DisplayName(@"İl")]
        public int CityId { get; set; }
    
        [DisplayName(@"İlçe")]
        public int CountyId { get; set; }
    
        [DisplayName(@"Şablon Adı")]
        public string TemplateName { get; set; }
    
        [DisplayName(@"Yakıt Şirket Ürünü")]
        public int FuelCompanyProductId { get; set; }
    
    }
}
