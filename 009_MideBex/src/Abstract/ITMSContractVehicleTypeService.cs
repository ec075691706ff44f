/*
 * Defines the operations on TMSContractVehicleType records. Get, add and edit take or return the
 * entity wrapped in an IDataResult, delete by id returns only an IResult, and GetAll returns
 * TMSContractVehicleTypeViewModel objects.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSContractVehicleTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSContractVehicleTypeService
    {
        IDataResult<TMSContractVehicleType> GetById(int tMSContractVehicleTypeId);
        IDataResult<TMSContractVehicleType> Add(TMSContractVehicleType tMSContractVehicleType);
        IDataResult<TMSContractVehicleType> Edit(TMSContractVehicleType tMSContractVehicleType);
        IResult Delete(int tMSContractVehicleTypeId);
        IDataResult<List<TMSContractVehicleTypeViewModel>> GetAll();
    }
}
