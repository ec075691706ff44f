/*
 * Declares expense account operations. Saving goes through Upsert with a DTO while Edit still
 * takes the entity. GetAll is filtered by a parameter DTO, and a separate query selects accounts
 * by plate number.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.ExpenseAccounts;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.ExpenseAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IExpenseAccountService
    {
        IDataResult<ExpenseAccount> GetById(int expenseAccountId);

        IDataResult<ExpenseAccount> Upsert(ExpenseAccountUpsertDto expenseAccountUpsertDto);

        IDataResult<ExpenseAccount> Edit(ExpenseAccount expenseAccount);

        IResult Delete(int expenseAccountId);

        IDataResult<List<ExpenseAccountListDto>> GetAll(ExpenseAccountListParameterDto parameterDto);

        IDataResult<List<ExpenseAccountGridSelectDto>> GetAllExpenseAccountsByPlateNumber(ExpenseAccountSelectParameterDto parameter);
    }
}
