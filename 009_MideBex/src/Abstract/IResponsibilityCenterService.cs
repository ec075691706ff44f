/*
 * Defines the operations on ResponsibilityCenter records, each returning a result object. Get, add
 * and edit yield the entity in an IDataResult, delete by id yields a bare IResult, and GetAll
 * yields view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ResponsibilityCenterViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IResponsibilityCenterService
    {
        IDataResult<ResponsibilityCenter> GetById(int responsibilityCenterId);
        IDataResult<ResponsibilityCenter> Add(ResponsibilityCenter responsibilityCenter);
        IDataResult<ResponsibilityCenter> Edit(ResponsibilityCenter responsibilityCenter);
        IResult Delete(int responsibilityCenterId);
        IDataResult<List<ResponsibilityCenterViewModel>> GetAll();
    }
}
