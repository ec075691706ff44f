/*
 * A read-only row that pairs a category's id, code and name with the names of its parent and
 * top-level parent categories. Every field carries Editable(false) and a Turkish caption for UI
 * that reads them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockBrandViewModels
{
    public class StockBrandCategoryViewModel
    {
        /// <summary>
        /// CategoryId is nullable, so a row can hold null here instead of 0.
        /// </summary>
        [DisplayName("Kategori ID")]
        [Editable(false)]
        public int? CategoryId { get; set; }

        [DisplayName("Kategori Kodu")]
        [Editable(false)]
        public string CategoryCode { get; set; }

        [DisplayName("Kategori Adı")]
        [Editable(false)]
        public string CategoryName { get; set; }

        [DisplayName("Alt Kategori")]
        [Editable(false)]
        public string ParentCategoryName { get; set; }

        [DisplayName("Ana Kategori")]
        [Editable(false)]
        public string MainParentCategoryName { get; set; }
    }
}
