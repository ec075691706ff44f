/*
 * Carries one MarketPlaceInvoiceLog entity for an add form, created empty in the constructor so
 * callers can fill it directly.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.MarketPlaceInvoiceLogViewModels
{
    public class MarketPlaceInvoiceLogAddViewModel : IViewModel
    {
        public MarketPlaceInvoiceLogAddViewModel()
        {
            MarketPlaceInvoiceLog = new MarketPlaceInvoiceLog();
        }

        public MarketPlaceInvoiceLog MarketPlaceInvoiceLog { get; set; }
    }
}
