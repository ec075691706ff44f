/*
 * Describes one row of a read-only lookup that pairs a numeric key with an owner caption, and both
 * properties are marked non-editable.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.
    StockBrandCompanyViewModels
{
    public class StockBrandCompanyLookupViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        [Display(Order = -1)]//visibility false
        public int Id { get; set; }
        [DisplayName("Marka Sahibi")]
        [Editable(false)]
        public string DisplayName { get; set; }
    }
}
