/*
 * Repository contract for Driver records, adding lookups by id or person id and two
 * DriverGridSelectDto lists: one filtered by a parameter object, one without parameters.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.ViewModels.DriverViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IDriverDal : IEntityRepository<Driver, DriverViewModel>
    {
        Driver GetById(int id);

        Driver GetByPersonId(int personid);
        List<DriverGridSelectDto> GetDrivers(DriverGridSelectParameterDto parameter);
        List<DriverGridSelectDto> GetGridLookup();
    }
}
