/*
 * Declares data access for incoming invoices, adding an id fetch and an existence check to the
 * generic repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Earchives;
using Reel.Entities.ViewModels.IncomingInvoiceViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IIncomingInvoiceDal : IEntityRepository<IncomingInvoice, IncomingInvoiceViewModel>
    {
        IncomingInvoice GetById(int id);
        /// <summary>
        /// The existence check returns an IncomingInvoice, not a bool.
        /// </summary>
        IncomingInvoice IsExistInvoice(InvoiceExistParameterDto parameter);
    }
}
