/*
 * Defines the operations on TMSBlackListDriver records. Get, add and edit return the entity in an
 * IDataResult, delete takes an id and returns an IResult, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListDriverViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSBlackListDriverService
    {
        IDataResult<TMSBlackListDriver> GetById(int tMSBlackListDriverId);
        IDataResult<TMSBlackListDriver> Add(TMSBlackListDriver tMSBlackListDriver);
        IDataResult<TMSBlackListDriver> Edit(TMSBlackListDriver tMSBlackListDriver);
        IResult Delete(int tMSBlackListDriverId);
        IDataResult<List<TMSBlackListDriverViewModel>> GetAll();
    }
}
