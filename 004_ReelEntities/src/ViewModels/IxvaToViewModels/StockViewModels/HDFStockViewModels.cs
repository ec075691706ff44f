/*
 * Holds the data carriers for creating, editing and listing stock items and their units, and its
 * only behaviour is setting up one collection. The add models carry category, brand, model, image
 * bytes and material text. The set variant adds identity fields and a sub-stock list, and the edit
 * model adds parent category levels, brand and model names and an ERP link. The grid and unit
 * models carry DataAnnotations captions and editability flags for display.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels
{
    /// <summary>
    /// Carries the same inputs as StockAddViewModelHDF plus Id, Code, KimlikBarkodu and a sub-stock
    /// list, so one object can hold a stock together with its children.
    /// </summary>
    public class SetStockAddViewModelHDF
    {
        public SetStockAddViewModelHDF()
        {
            // Starts as an empty list so callers can add sub-stocks without a null check, though
            // assigning null through the setter still leaves it null.
            SubStocks = new List<SubStockViewModel>();
        }
        public int CreatedBy { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public int? StockBrandId { get; set; }
        public int? StockModelId { get; set; }
        public string Name { get; set; }
        public byte[] LogoThumb { get; set; }
        public byte[] StockImage { get; set; }

        public string ImageExtension { get; set; }

        public string KimlikTuru { get; set; }
        public string MaterialInfo { get; set; }
        public List<SubStockViewModel> SubStocks { get; set; }

        public int Id { get; set; }
        public string Code { get; set; }
        public string KimlikBarkodu { get; set; }
    }
    /// <summary>
    /// Unlike the set variant, it has no Id, Code or sub-stock list, but it does carry a nullable
    /// LastModifiedBy.
    /// </summary>
    public class StockAddViewModelHDF
    {
        public int CreatedBy { get; set; }
        public int? LastModifiedBy { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public int? StockBrandId { get; set; }
        public int? StockModelId { get; set; }
        public string Name { get; set; }
        public byte[] LogoThumb { get; set; }
        public byte[] StockImage { get; set; }

        public string ImageExtension { get; set; }

        public string KimlikTuru { get; set; }


        public string MaterialInfo { get; set; }
    }
    public class StockEditViewModelHDF
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }

        public int? MainParentCategoryId { get; set; }
        public int? ParentCategoryId { get; set; }
        public int? CategoryId { get; set; }

        /// <summary>
        /// This is a plain int, unlike the nullable brand and model ids, so an unset value reads as
        /// 0 rather than null.
        /// </summary>
        public int StockBrandCompanyId { get; set; }
        public int? StockBrandId { get; set; }
        public string StockBrandName { get; set; }

        public int? StockModelId { get; set; }
        public string StockModelName { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The image can arrive as raw bytes with ImageExtension, as ImageURL, or both, and nothing
        /// here keeps the two in step.
        /// </summary>
        public int? StockImageId { get; set; }
        public byte[] StockImage { get; set; }
        public string ImageExtension { get; set; }

        public string ImageURL { get; set; }

        public byte[] LogoThumb { get; set; }

        public int? StockHtmlContentId { get; set; }

        public string MaterialInfo { get; set; }
        public int ValtavoStockInfoId { get; set; }
        public string KimlikBarkodu { get; set; }

        public string ErpStockId { get; set; }
    }
    public class StockHDFGridLookupViewModel
    {
        //Stock
        [DisplayName("ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Ürün Görsel")]
        [Editable(false)]
        public byte[] LogoThumb { get; set; }

        /// <summary>
        /// CreatedBy is a string here, unlike the int user ids in the add and edit models, so
        /// whatever fills this grid supplies text rather than a key.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        [DisplayName("Ürün Kimlik Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Ürün İsmi")]
        [Editable(false)]
        public string Name { get; set; }

        //StockBrand
        [DisplayName("Marka İsmi")]
        [Editable(false)]
        public string StockBrandName { get; set; }

        //StockModel
        [DisplayName("Model İsmi")]
        [Editable(false)]
        public string StockModelName { get; set; }

        [DisplayName("Proje Sayısı")]
        [Editable(false)]
        public int? ProjeSayisi { get; set; }


        /// <summary>
        /// Order -1 is the same marker the lookup models annotate as hidden, so the ERP code
        /// travels with the row without being a visible column.
        /// </summary>
        [DisplayName("Mikro Stok Kodu")]
        [Editable(false)]
        [Display(Order = -1)]
        public string ErpStockId { get; set; }
    }
    public class StockUnitAddViewModelHDF
    {
        [DisplayName("Birim No")]
        [Editable(false)]
        public int BirimNo { get; set; }

        [DisplayName("Birim Adı")]
        public string BirimAdi { get; set; }

        /// <summary>
        /// KatsayiString and Katsayi share one caption but are independent properties, so setting
        /// one does not change the other, and only the string lacks Editable(false).
        /// </summary>
        [DisplayName("Katsayı")]
        public string KatsayiString { get; set; }

        [DisplayName("Katsayı")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal? Katsayi { get; set; }

        /// <summary>
        /// Defaults to the enum's zero member when not set.
        /// </summary>
        [DisplayName("Barkod Oluşturma")]
        public YesNoTypes OtomatikBarkod { get; set; }

        [DisplayName("Barkod Numarası")]
        public string BarkodNo { get; set; }
    }
}
