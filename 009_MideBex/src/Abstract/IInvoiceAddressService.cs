/*
 * Declares lookup by id, add, edit and delete for InvoiceAddress entities, and a GetAll that
 * returns InvoiceAddressViewModel items instead of entities.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.InvoiceAddressViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IInvoiceAddressService
    {
        IDataResult<InvoiceAddress> GetById(int invoiceAddressId);
        IDataResult<InvoiceAddress> Add(InvoiceAddress invoiceAddress);
        IDataResult<InvoiceAddress> Edit(InvoiceAddress invoiceAddress);
        IResult Delete(int invoiceAddressId);
        IDataResult<List<InvoiceAddressViewModel>> GetAll();
    }
}
