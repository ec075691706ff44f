/*
 * Grid model for a fuel price entry. It holds a company, city, county and product, each by integer
 * id, plus the sales date and the price. The shared audit fields come with Turkish captions.
 * Unlike the other fuel company grid models here, only Id carries Display Order -1 and it is
 * captioned "#", so the audit columns keep the default order.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels
{
    public class FuelCompanySalesPriceViewModel : IViewModel
    {
        [DisplayName("#")]        
        [Display(Order = -1)]
        public int Id { get; set; }
        [DisplayName("Oluşturan Kullanıcı")]
        public int CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is shown as day.month.year followed by the 24-hour time to the minute.
        /// SalesDate has no DisplayFormat and uses the default format.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı")]
        public int? LastModifiedBy { get; set; }
        [DisplayName("Güncelleme Tarihi")]
        public DateTime? LastModifiedDate { get; set; }
        [DisplayName("Silen Kullanıcı")]
        public int? DeletedBy { get; set; }
        [DisplayName("Silinme Tarihi")]
        public DateTime? DeletedDate { get; set; }
        [DisplayName("Aktif")]
        public bool IsActive { get; set; }
        [DisplayName("Akaryakıt Şirketi")]
        public int FuelCompanyId { get; set; }
        [DisplayName("İl")]
        public int CityId { get; set; }
        /// <summary>
        /// City and county are separate ids with no check between them, so a county id is not tied
        /// to the chosen CityId by this model.
        /// </summary>
        [DisplayName("İlçe")]
        public int CountyId { get; set; }
        [DisplayName("Ürün")]
        public int FuelCompanyProductId { get; set; }
        [DisplayName("Tarih")]
        public DateTime SalesDate { get; set; }
        /// <summary>
        /// Price is a decimal, which keeps an amount such as 42.15 exact instead of approximating
        /// it in binary floating point.
        /// </summary>
        [DisplayName("Fiyat")]
        public decimal Price { get; set; }
    }
}
