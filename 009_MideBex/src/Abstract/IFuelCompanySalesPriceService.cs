/*
 * Declares the operations for fuel company sales price records. Lookup by id, add and edit return
 * the entity inside an IDataResult. The list queries return view models, DTOs or grid lookup rows.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.FuelCompanySalesPrices;
using Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IFuelCompanySalesPriceService
    {
        IDataResult<FuelCompanySalesPrice> GetById(int fuelcompanysalespricesId);
        IDataResult<FuelCompanySalesPrice> Add(FuelCompanySalesPrice fuelCompanySalesPrice);
        IDataResult<FuelCompanySalesPrice> Edit(FuelCompanySalesPrice fuelCompanySalesPrice);
        /// <summary>
        /// Delete takes a FuelCompanySalesPriceParameterDto instead of an integer id, the same DTO
        /// type that GetByFuelCompanySalesPriceDate filters with.
        /// </summary>
        IResult Delete(FuelCompanySalesPriceParameterDto parameter);
        IDataResult<List<FuelCompanySalesPriceViewModel>> GetAll();
        IDataResult<List<FuelCompanySalesPriceDto>> GetAllDto();
        IDataResult<List<FuelCompanySalesPriceGridLookupViewModel>> GetGridLookup();
        IDataResult<List<FuelCompanySalesPriceDto>> GetByFuelCompanySalesPriceDate(FuelCompanySalesPriceParameterDto parametre);
    }
}
