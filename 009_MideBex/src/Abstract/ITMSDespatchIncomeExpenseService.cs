/*
 * Defines the operations on TMSDespatchIncomeExpense records. Get, add and edit use the entity,
 * while delete and upsert take DTOs. There are two GetAll overloads, an unlock operation, and a
 * query that returns a current account view model for a despatch.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchIncomeExpenseService
    {
        IDataResult<TMSDespatchIncomeExpense> GetById(int tMSDespatchIncomeExpenseId);
        IDataResult<TMSDespatchIncomeExpense> Add(TMSDespatchIncomeExpense tMSDespatchIncomeExpense);
        IDataResult<TMSDespatchIncomeExpense> Edit(TMSDespatchIncomeExpense tMSDespatchIncomeExpense);

        /// <summary>
        /// Deletion takes a parameter DTO, not an id, and returns only an IResult.
        /// </summary>
        IResult Delete(TMSDespatchIncomeExpenseDeleteParameterDto parameter);

        IDataResult<List<TMSDespatchIncomeExpenseViewModel>> GetAll();
        /// <summary>
        /// Overload of GetAll: given a report parameter DTO, it returns
        /// TMSDespatchListIncomeExpensesDto rows instead of TMSDespatchIncomeExpenseViewModel
        /// objects.
        /// </summary>
        IDataResult<List<TMSDespatchListIncomeExpensesDto>> GetAll(TMSDespatchIncomeExpenseListRaporParameterDto parameter);
        IDataResult<TMSDespatchIncomeExpense> Upsert(TMSDespatchIncomeExpenseUpsertDto tMSDespatchIncomeExpense);

        IResult UnlockDocument(TMSDespatchIncomeExpenseUnlockParameterDto parameter);
        /// <summary>
        /// Takes a despatch id, not an income-expense id, and returns a
        /// CurrentAccountSelectViewModel.
        /// </summary>
        IDataResult<CurrentAccountSelectViewModel> GetOrderCurrentAccountId(int tMSDespatchId);
    }

}
