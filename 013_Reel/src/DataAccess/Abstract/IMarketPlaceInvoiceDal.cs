/*
 * Declares data access for marketplace invoices: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceInvoiceDal : IEntityRepository<MarketPlaceInvoice, MarketPlaceInvoiceViewModel>
    {
        MarketPlaceInvoice GetById(int id);
    }
}
