/*
 * Pairs a Stock entity with its ValtavoStockInfo for adding a sub-stock. Only Stock is created in
 * the constructor, so StockInfo stays null until it is set.
 */
using Reel.Entities.Concrete;
using Reel.Entities.Concrete.IxvaTo;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels
{
    public class SubStockAddViewModel
    {
        public SubStockAddViewModel()
        {
            Stock = new Stock();
        }

        public Stock Stock { get; set; }
        public ValtavoStockInfo StockInfo { get; set; }
    }
}
