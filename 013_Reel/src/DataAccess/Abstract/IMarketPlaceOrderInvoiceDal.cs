/*
 * Declares data access for marketplace order invoices: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceOrderInvoiceViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceOrderInvoiceDal : IEntityRepository<MarketPlaceOrderInvoice, MarketPlaceOrderInvoiceViewModel>
    {
        MarketPlaceOrderInvoice GetById(int id);

    }
}
