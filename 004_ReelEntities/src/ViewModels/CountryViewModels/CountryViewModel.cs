/*
 * A flat, display-annotated view of a country record for grids or forms, where each DisplayName
 * string is the caption shown instead of the property name. The audit and status fields (Id,
 * creator, the modification and deletion users and dates, IsActive) all carry Display Order -1.
 * The seven code, name and currency fields carry only a DisplayName, so a consumer that reads
 * Display order can set the audit block apart from them.
 */
using System;
using Reel.Core.Entities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.CompanyViewModels;

namespace Reel.Entities.ViewModels.CountryViewModels
{
    public class CountryViewModel : IViewModel
    {
        [DisplayName(@"Id")]
        [Display(Order = -1)]
        public int Id { get; set; }
    
        [DisplayName(@"Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }
    
        /// <summary>
        /// The format prints a two-digit day and month, a four-digit year and 24-hour time,
        /// separated by dots and a space, so an afternoon time of 14:07 shows as 14:07 rather than
        /// 2:07.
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

        [DisplayName(@"Kodu")]
        public string Name { get; set; }
        [DisplayName(@"Türkçe İsmi")]
        public string FullName { get; set; }
        [DisplayName(@"İngilizce İsmi")]
        public string EnglishName { get; set; }
        [DisplayName(@"Numerik Kodu")]
        public string Alpha2Code { get; set; }
        [DisplayName(@"Ülke Kodu")]
        public string Alpha3Code { get; set; }
        [DisplayName(@"Telefon Kodu")]
        public string PhoneCode { get; set; }
        [DisplayName(@"Para Birimi Kodu")]
        public string CurrencyCode { get; set; }
    }
}
