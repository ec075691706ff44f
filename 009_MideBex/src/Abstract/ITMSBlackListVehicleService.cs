/*
 * Defines the operations on TMSBlackListVehicle records. Get, add and edit return the entity in an
 * IDataResult, delete by id returns a bare IResult, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListVehicleViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSBlackListVehicleService
    {
        IDataResult<TMSBlackListVehicle> GetById(int tMSBlackListVehicleId);
        IDataResult<TMSBlackListVehicle> Add(TMSBlackListVehicle tMSBlackListVehicle);
        IDataResult<TMSBlackListVehicle> Edit(TMSBlackListVehicle tMSBlackListVehicle);
        IResult Delete(int tMSBlackListVehicleId);
        IDataResult<List<TMSBlackListVehicleViewModel>> GetAll();
    }
}
