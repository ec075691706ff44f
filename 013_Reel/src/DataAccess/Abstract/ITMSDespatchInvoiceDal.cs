/*
 * Declares data access for TMSDespatchInvoice records: the inherited repository members, a lookup
 * by ID, and an existence check.
 */
using Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchInvoices;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchInvoiceDal : IEntityRepository<TMSDespatchInvoice, TMSDespatchInvoiceViewModel>
    {
        TMSDespatchInvoice GetById(int id);
        /// <summary>
        /// Takes a TMSDespatchInvoiceInsertDto and returns its answer as an IResult instead of a
        /// bool.
        /// </summary>
        Core.Utilities.Results.IResult IsExist(TMSDespatchInvoiceInsertDto tMSDespatchInvoice);
    }
}
