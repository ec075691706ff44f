/*
 * Defines the operations on SubService records. Here add and edit take dedicated view models
 * rather than the entity, but both still return the SubService entity in an IDataResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SubServiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ISubServiceService
    {
        IDataResult<SubService> GetById(int subserviceId);
        IDataResult<SubService> Add(SubServiceAddViewModel subServiceAddViewModel);
        IDataResult<SubService> Edit(SubServiceEditViewModel subServiceAddViewModel);
        IResult Delete(int subServiceId);
        IDataResult<List<SubServiceViewModel>> GetAll();
    }
}
