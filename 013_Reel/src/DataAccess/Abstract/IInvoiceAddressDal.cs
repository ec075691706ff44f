/*
 * Declares data access for invoice addresses. It adds an id fetch and a lookup by current account
 * id, which returns a select view model rather than the entity.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.InvoiceAddressViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IInvoiceAddressDal : IEntityRepository<InvoiceAddress, InvoiceAddressViewModel>
    {
        InvoiceAddress GetById(int id);
        InvoiceAddressSelectViewModel GetbyCurrentAccountId(int currentAccountId);
    }
}
