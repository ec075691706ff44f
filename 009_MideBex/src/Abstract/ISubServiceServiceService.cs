/*
 * Defines the operations on SubServiceService records. Get, add and edit take or return the entity
 * in an IDataResult, delete takes an id and returns a bare IResult, and GetAll returns view
 * models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ISubServiceServiceService
    {
        IDataResult<SubServiceService> GetById(int subServiceServiceId);
        IDataResult<SubServiceService> Add(SubServiceService subServiceService);
        IDataResult<SubServiceService> Edit(SubServiceService subServiceService);
        IResult Delete(int subServiceServiceId);
        IDataResult<List<SubServiceServiceViewModel>> GetAll();
    }
}
