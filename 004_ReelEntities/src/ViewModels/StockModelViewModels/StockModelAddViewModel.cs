/*
 * Holds one StockModel for an add form. The constructor creates an empty instance, so the property
 * starts non-null.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockModelViewModels
{
    public class StockModelAddViewModel
    {
        public StockModelAddViewModel()
        {
            StockModel = new Concrete.StockModel();
        }

        public Concrete.StockModel StockModel { get; set; }
    }
}
