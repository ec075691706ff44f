/*
 * Defines the operations on TMSDespatchInvoiceDetail records. Get, add and edit take or return the
 * entity in an IDataResult, delete by id returns a bare IResult, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchInvoiceDetailViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchInvoiceDetailService
    {
        IDataResult<TMSDespatchInvoiceDetail> GetById(int tMSDespatchInvoiceDetailId);
        IDataResult<TMSDespatchInvoiceDetail> Add(TMSDespatchInvoiceDetail tMSDespatchInvoiceDetail);
        IDataResult<TMSDespatchInvoiceDetail> Edit(TMSDespatchInvoiceDetail tMSDespatchInvoiceDetail);
        IResult Delete(int tMSDespatchInvoiceDetailId);
        IDataResult<List<TMSDespatchInvoiceDetailViewModel>> GetAll();
    }
}
