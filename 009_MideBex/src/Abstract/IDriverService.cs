/*
 * Declares driver operations: lookup by id or citizen number, a single Upsert for saving, delete,
 * and lists. GetById returns a view model, while GetByCitizenNumber returns DriverAddViewModel,
 * which is the type Upsert accepts.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.ViewModels.DriverViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDriverService
    {
        IDataResult<DriverViewModel> GetById(int driverId);
        IDataResult<DriverAddViewModel> GetByCitizenNumber(string CitizenNumber);
        IDataResult<Driver> Upsert(DriverAddViewModel driver);

        IResult Delete(int driverId);

        IDataResult<List<DriverViewModel>> GetAll();
        IDataResult<List<DriverGridSelectDto>> GetDrivers(DriverGridSelectParameterDto parameter);

        /// <summary>
        /// Returns the same DTO type as GetDrivers but takes no filter parameter.
        /// </summary>
        IDataResult<List<DriverGridSelectDto>> GetGridLookup();
    }
}
