/*
 * A read-only lookup row for stock models: id, optional brand id, code and name, all
 * Editable(false) with captions. Id and StockBrandId also carry Display(Order = -1).
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockModelViewModels
{
    public class StockModelGridLookupViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }

        /// <summary>
        /// StockBrandId is nullable, so a model row can have no brand and read null here.
        /// </summary>
        [DisplayName("Marka ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public int? StockBrandId { get; set; }

        [DisplayName("Model Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Model İsmi")]
        [Editable(false)]
        public string Name { get; set; }

    }
}
