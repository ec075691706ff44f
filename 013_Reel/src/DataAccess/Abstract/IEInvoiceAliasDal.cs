/*
 * Repository contract for EInvoiceAlias records, adding lookup by id and a delete of all aliases
 * of one current account reported through IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IEInvoiceAliasDal : IEntityRepository<EInvoiceAlias, EInvoiceAliasViewModel>
    {
        EInvoiceAlias GetById(int id);
        IResult DeleteAllByCurrentAccountId(int currentAccountId);
    }
}
