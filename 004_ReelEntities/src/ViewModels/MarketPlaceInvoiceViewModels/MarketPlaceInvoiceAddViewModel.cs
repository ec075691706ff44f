/*
 * Wraps a MarketPlaceInvoice entity for an add form, and the constructor creates it empty so it is
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels
{
    public class MarketPlaceInvoiceAddViewModel: IViewModel
    {
        public MarketPlaceInvoiceAddViewModel()
        {
            MarketPlaceInvoice = new MarketPlaceInvoice();
        }
        public MarketPlaceInvoice MarketPlaceInvoice { get; set; }
    }
}
