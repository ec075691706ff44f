/*
 * Read-only grid row describing a stock item: image thumbnail, identity type, creation data, code,
 * name, three category levels, brand owner, brand and model, identity barcode and project count,
 * with hidden nullable ids. ErpCodes holds per-department ERP codes, and ErpStockId is rebuilt
 * from that list on each read. SetDetails nests rows of the same type.
 */
using Reel.Entities.ViewModels.DepartmentViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels
{
    public class StockViewModelHDF
    {
        /// <summary>
        /// Both lists start empty, so ErpStockId returns an empty string for a fresh row, and
        /// children or codes can be added directly.
        /// </summary>
        public StockViewModelHDF()
        {
            SetDetails = new List<StockViewModelHDF>();
            ErpCodes = new List<ValtavoStockErpCodeViewModel>();
        }

        [DisplayName("ID")]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("Ürün Görsel")]
        [Editable(false)]
        public byte[] LogoThumb { get; set; }

        [DisplayName("Kimlik Türü")]
        [Editable(false)]
        public string KimlikTuru { get; set; }

        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        [DisplayName("Ürün Kimlik Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Ürün İsmi")]
        [Editable(false)]
        public string Name { get; set; }

        [DisplayName("Ana Kategori")]
        [Editable(false)]
        public string MainParentCategoryName { get; set; }

        [DisplayName("Alt Kategori")]
        [Editable(false)]
        public string ParentCategoryName { get; set; }

        [DisplayName("En Alt Kategori")]
        [Editable(false)]
        public string CategoryName { get; set; }

        [DisplayName("Marka Sahibi")]
        [Editable(false)]
        public string StockBrandCompanyDisplayName { get; set; }

        [DisplayName("Marka İsmi")]
        [Editable(false)]
        public string StockBrandName { get; set; }

        [DisplayName("Model İsmi")]
        [Editable(false)]
        public string StockModelName { get; set; }

        [DisplayName("Kimlik Barkodu")]
        [Editable(false)]
        public string KimlikBarkodu { get; set; }

        [DisplayName("Proje Sayısı")]
        [Editable(false)]
        public int? ProjeSayisi { get; set; }

        /// <summary>
        /// These ids are nullable, so a stock without a brand, model or category link carries null
        /// rather than 0.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public int? StockBrandId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int? StockModelId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int? MainParentCategoryId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int? ParentCategoryId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int? CategoryId { get; set; }

        /// <summary>
        /// Getter only, so it cannot be assigned or bound. Change ErpCodes instead, and the joined
        /// text follows on the next read.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public string ErpStockId
        {
            get
            {
                // A null or empty list yields an empty string rather than null.
                if (ErpCodes == null || ErpCodes.Count == 0) return string.Empty;

                // Entries with a null or empty ErpStockId are dropped. Each remaining entry
                // becomes DepartmentCode-ErpStockId, or just ErpStockId when the department code
                // is empty, and the results are joined by semicolons in list order. For example,
                // (A,100), (null,200) and (B,"") give "A-100;200". If every entry is dropped, the
                // result is an empty string too.
                return string.Join(";", ErpCodes
                    .Where(x => !string.IsNullOrEmpty(x.ErpStockId))
                    .Select(x => string.IsNullOrEmpty(x.DepartmentCode)
                        ? x.ErpStockId
                        : x.DepartmentCode + "-" + x.ErpStockId));
            }
        }

        [DisplayName("Set Detayları")]
        [Editable(false)]
        public List<StockViewModelHDF> SetDetails { get; set; }

        [DisplayName("Mikro Stok Kodu")]
        [Editable(false)]
        public List<ValtavoStockErpCodeViewModel> ErpCodes { get; set; }
    }
}
