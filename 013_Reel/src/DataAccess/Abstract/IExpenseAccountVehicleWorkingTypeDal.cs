/*
 * Declares data access for ExpenseAccountVehicleWorkingType records. It adds two queries to the
 * generic repository typed on that entity and its view model: a single-entity fetch by integer id,
 * and a list query driven by a parameter DTO.
 */
using Newtonsoft.Json;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes;
using Reel.Entities.ViewModels.ExpenseAccountVehicleWorkingTypeViewModels;
using System.Collections.Generic;


namespace Reel.DataAccess.Abstract
{
    public interface IExpenseAccountVehicleWorkingTypeDal : IEntityRepository<ExpenseAccountVehicleWorkingType, ExpenseAccountVehicleWorkingTypeViewModel>
    {
        ExpenseAccountVehicleWorkingType GetById(int id);
        List<ExpenseAccountVehicleWorkingTypeListDto> GetAll(ExpenseAccountVehicleWorkingTypeListParameterDto parameterDto);
    }
}
