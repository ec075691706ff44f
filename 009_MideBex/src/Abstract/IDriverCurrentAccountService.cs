/*
 * Declares CRUD for driver current account records: fetch, add and edit return the entity in a
 * data result, delete needs only the id, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DriverCurrentAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDriverCurrentAccountService
    {
        IDataResult<DriverCurrentAccount> GetById(int driverCurrentAccountId);

        IDataResult<DriverCurrentAccount> Add(DriverCurrentAccount driverCurrentAccount);

        IDataResult<DriverCurrentAccount> Edit(DriverCurrentAccount driverCurrentAccount);

        IResult Delete(int driverCurrentAccountId);

        IDataResult<List<DriverCurrentAccountViewModel>> GetAll();
    }
}
