/*
 * Describes a stock brand row for read-only display, joining brand fields with a brand-company
 * caption, a hidden image URL and a nested category list. Every property is marked
 * Editable(false). No constructor initialises the category list, so it stays null until assigned.
 */
using Reel.Entities.ViewModels.ProjectViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockBrandViewModels
{
   public class StockBrandViewModel
    {
        //StockBrand
        [DisplayName("ID")]
        [Editable(false)]
        public int Id { get; set; }
        /// <summary>
        /// CreatedBy, LastModifiedBy and DeletedBy are strings here rather than int user keys, so
        /// they carry text ready for the grid.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }
        [DisplayName("Marka Logosu")]
        [Editable(false)]
        public byte[] LogoThumb { get; set; }

        //StockBrandCompany
        [DisplayName("StockBrandCompanyId")]
        [Editable(false)]
        [Display(Order = -1)]//visibility false
        public int? StockBrandCompanyId { get; set; }
        /// <summary>
        /// Uses the same caption as StockBrandCompanyLookupViewModel.DisplayName, while the
        /// nullable key above it stays hidden.
        /// </summary>
        [DisplayName("Marka Sahibi")]
        [Editable(false)]
        public string StockBrandCompanyDisplayName { get; set; }

        [DisplayName("Marka Kodu")]
        [Editable(false)]
        //StockBrand
        public string Code { get; set; }
        [DisplayName("Marka İsmi")]
        [Editable(false)]
        public string Name { get; set; }
        //StockImage
        [DisplayName("Resim URL")]
        [Editable(false)]
        [Display(Order = -1)]//visibility false
        public string ImageUrl { get; set; }
        //StockBrand
        [DisplayName("Son Değiştiren Kullanıcı")]
        [Editable(false)]
        public string LastModifiedBy { get; set; }

        [DisplayName("Son Değiştirilme Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// IsActive is a plain bool, so an unset row reads as false.
        /// </summary>
        [DisplayName("Aktif Mi?")]
        [Editable(false)]
        public bool IsActive { get; set; }
        [DisplayName("Silen Kullanıcı")]
        [Editable(false)]
        public string DeletedBy { get; set; }

        /// <summary>
        /// Unlike CreatedDate and LastModifiedDate, DeletedDate has no DisplayFormat, so it shows
        /// in whatever default date format the display applies.
        /// </summary>
        [DisplayName("Silinme Zamanı")]
        [Editable(false)]
        public DateTime? DeletedDate { get; set; }

        //Kategori Listesi
        [DisplayName("Kategori Listesi")]
        [Editable(false)]
        public List<StockBrandCategoryViewModel> CategoryList { get; set; }

    }
}
