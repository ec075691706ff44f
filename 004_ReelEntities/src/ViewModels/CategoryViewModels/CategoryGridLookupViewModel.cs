/*
 * Flat row for a category lookup grid, with a Turkish column caption on each property through
 * DisplayName.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.CategoryViewModels
{
    public class CategoryGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Kategori Kodu")]
        public string Code { get; set; }

        [DisplayName("Kategori Adı")]
        public string Name { get; set; }

        /// <summary>
        /// NodeLevel and ParentId are nullable, so a row may carry no level and no parent.
        /// </summary>
        [DisplayName("Kategori Seviye")]
        [Display(Order = -1)]
        public int? NodeLevel { get; set; }
        public int? ParentId { get; set; }
    }
}
