/*
 * Declares the working-type records for expense account vehicles: a filtered list, a batch Upsert
 * and delete by id.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes;
using Reel.Entities.ViewModels.ExpenseAccountVehicleWorkingTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IExpenseAccountVehicleWorkingTypeService
    {
        IDataResult<List<ExpenseAccountVehicleWorkingTypeListDto>> GetAll(ExpenseAccountVehicleWorkingTypeListParameterDto parameterDto);
        /// <summary>
        /// Takes a list of DTOs but returns a single entity, not one per item.
        /// </summary>
        IDataResult<ExpenseAccountVehicleWorkingType> Upsert(List<ExpenseAccountVehicleWorkingTypeUpsertDto> expenseAccountVehicleWorkingTypeUpsertDto);

        IResult Delete(int expenseAccountVehicleWorkingTypeId);
    }
}
