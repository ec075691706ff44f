/*
 * Defines the operations on TMSDespatchInvoice records. Add takes an insert DTO rather than the
 * entity, and there is also a withholding-rate update driven by an income-expense update DTO and
 * an existence check.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using Reel.Entities.Dtos.TMSDespatchInvoices;
using Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchInvoiceService
    {
        IDataResult<TMSDespatchInvoice> GetById(int tMSDespatchInvoiceId);
        IDataResult<TMSDespatchInvoice> Add(TMSDespatchInvoiceInsertDto tMSDespatchInvoice);
        IDataResult<TMSDespatchInvoice> Edit(TMSDespatchInvoice tMSDespatchInvoice);
        IResult Delete(int tMSDespatchInvoiceId);
        IDataResult<List<TMSDespatchInvoiceViewModel>> GetAll();
        IResult UpdateWithholdingRate(TMSDespatchIncomeExpenseUpdateParameterDto parameter);
        /// <summary>
        /// Takes the same insert DTO as Add but returns only an IResult, so the same payload can be
        /// checked without adding it.
        /// </summary>
        IResult IsExist(TMSDespatchInvoiceInsertDto tMSDespatchInvoice);
    }
}
