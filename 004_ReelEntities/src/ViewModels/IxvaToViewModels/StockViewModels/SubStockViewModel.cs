/*
 * Read-only row for a sub-stock. It shows a code and name under labels and holds hidden ids for
 * the row, the three category levels, brand and model.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels
{
    public class SubStockViewModel
    {
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public Guid RowId { get; set; }

        /// <summary>
        /// These ids are non-nullable ints, unlike the int? ids on StockViewModelHDF. A missing
        /// category, brand or model link therefore arrives as 0 here rather than null.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public int MainParentCategoryId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int ParentCategoryId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int CategoryId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int StockBrandId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int StockModelId { get; set; }

        [DisplayName("Alt Ürün Kimlik Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Alt Ürün Kimlik İsmi")]
        [Editable(false)]
        public string Name { get; set; }
    }
}
