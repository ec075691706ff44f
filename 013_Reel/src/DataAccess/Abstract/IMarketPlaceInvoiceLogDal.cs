/*
 * Declares data access for marketplace invoice log entries: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceInvoiceLogViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceInvoiceLogDal : IEntityRepository<MarketPlaceInvoiceLog, MarketPlaceInvoiceLogViewModel>
    {
        MarketPlaceInvoiceLog GetById(int id);

    }
}
