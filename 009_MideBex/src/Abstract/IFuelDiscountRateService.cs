/*
 * Declares create, read, update and delete for FuelDiscountRate records, with GetAll returning
 * FuelDiscountRateViewModel items rather than entities.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.FuelDiscountRateViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IFuelDiscountRateService
    {
        IDataResult<FuelDiscountRate> GetById(int fuelDiscountRateId);
        IDataResult<FuelDiscountRate> Add(FuelDiscountRate fuelDiscountRate);
        IDataResult<FuelDiscountRate> Edit(FuelDiscountRate fuelDiscountRate);
        /// <summary>
        /// Delete takes only the id and returns a plain IResult with no data.
        /// </summary>
        IResult Delete(int fuelDiscountRateId);
        IDataResult<List<FuelDiscountRateViewModel>> GetAll();
    }
}
