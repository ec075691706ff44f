/*
 * Declares data access for TMSDespatchIncomeExpense records. It extends IEntityRepository and adds
 * an ID lookup, two list queries, lock and unlock operations and account-related updates. The
 * lock, unlock and withholding-rate members report a bool, while GetIncomeCurrentAccountId and
 * UpdateFreightCurrentAccountId return an int.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels;
using System.Collections.Generic;
using Reel.Entities.Dtos.TMSDespatches;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchIncomeExpenseDal : IEntityRepository<TMSDespatchIncomeExpense, TMSDespatchIncomeExpenseViewModel>
    {
        TMSDespatchIncomeExpense GetById(int id);
        bool LockByCurrentAccount(int tMSDespatchId, int currentAccountId);
        /// <summary>
        /// Unlike LockByCurrentAccount, this targets one record by its own ID together with an
        /// order ID.
        /// </summary>
        bool LockById(int id, int orderId);
        List<TMSDespatchListIncomeExpensesDto> GetAll(TMSDespatchIncomeExpenseListRaporParameterDto parameter);
        List<TMSDespatchIncomeExpenseListDto> GetExpenseListByCurrentAccount(TMSDespatchIncomeExpenseListParameterDto parameter);

        bool UpdateWithholdingRate(TMSDespatchIncomeExpenseUpdateParameterDto parameter);
        int GetIncomeCurrentAccountId(int tMSDespatchId);
        bool UnlockDocument(TMSDespatchIncomeExpenseUnlockParameterDto parameter);
        /// <summary>
        /// Returns an int instead of a bool, so callers receive a numeric value rather than a
        /// success flag.
        /// </summary>
        int UpdateFreightCurrentAccountId(int tMSDespatchId, int currentAccountId);
    }
}
