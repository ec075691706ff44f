/*
 * Gathers the input for adding a stock brand: the brand entity, a list of category ids, and
 * optional image bytes with a file extension. The constructor creates the entity and an empty
 * list, so both start non-null. BrandImage and FileExtension stay null until set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockBrandViewModels
{
    public class StockBrandAddViewModel
    {
        public StockBrandAddViewModel()
        {
            StockBrand = new Concrete.StockBrand();
            CategoryIds = new List<int>();
        }

        public Concrete.StockBrand StockBrand { get; set; }
        public List<int> CategoryIds { get; set; }

        public byte[] BrandImage { get; set; }
        public string FileExtension { get; set; }
    }
}
