/*
 * Declares CRUD for current account types: fetch, add and edit return the entity in a data result,
 * delete takes only an id, and listing returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CurrentAccountTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICurrentAccountTypeService
    {
        IDataResult<CurrentAccountType> GetById(int currentAccountTypeId);
        IDataResult<CurrentAccountType> Add(CurrentAccountType currentAccountType);
        IDataResult<CurrentAccountType> Edit(CurrentAccountType currentAccountType);
        IResult Delete(int currentAccountTypeId);
        IDataResult<List<CurrentAccountTypeViewModel>> GetAll();
    }
}
