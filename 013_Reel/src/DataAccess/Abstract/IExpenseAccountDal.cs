/*
 * Declares data access for expense accounts. It adds three queries to the generic repository for
 * ExpenseAccount and its view model: one fetches a single entity by integer id, and two take
 * parameter DTOs and return lists of DTOs, one of them filtered by plate number.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes;
using Reel.Entities.Dtos.ExpenseAccounts;
using Reel.Entities.ViewModels.ExpenseAccountViewModels;
using System.Collections.Generic;


namespace Reel.DataAccess.Abstract
{
    public interface IExpenseAccountDal : IEntityRepository<ExpenseAccount, ExpenseAccountViewModel>
    {
        ExpenseAccount GetById(int id);
        List<ExpenseAccountListDto> GetAll(ExpenseAccountListParameterDto parameterDto);
        List<ExpenseAccountGridSelectDto> GetAllExpenseAccountsByPlateNumber(ExpenseAccountSelectParameterDto parameter);
    }
}
