/*
 * Contract for vehicle multi-code records: fetch, add and edit return the VehicleMultiCode entity
 * wrapped in a data result, while Delete returns a plain result with no data.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleMultiCodeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleMultiCodeService
    {
        IDataResult<VehicleMultiCode> GetById(int vehicleMultiCodeId);
        IDataResult<VehicleMultiCode> Add(VehicleMultiCode vehicleMultiCode);
        IDataResult<VehicleMultiCode> Edit(VehicleMultiCode vehicleMultiCode);
        IResult Delete(int vehicleMultiCodeId);
        IDataResult<List<VehicleMultiCodeViewModel>> GetAll();
    }
}
