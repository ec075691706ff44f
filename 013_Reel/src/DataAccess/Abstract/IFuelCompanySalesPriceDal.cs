/*
 * Declares data access for fuel company sales prices. It adds an id fetch, a grid lookup, an
 * unfiltered DTO list, a date-driven DTO query and a parameter-based delete to the generic
 * repository for FuelCompanySalesPrice.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.FuelCompanySalesPrices;
using Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IFuelCompanySalesPriceDal : IEntityRepository<FuelCompanySalesPrice, FuelCompanySalesPriceViewModel>
    {
        FuelCompanySalesPrice GetById(int id);
       IList<FuelCompanySalesPriceGridLookupViewModel> GetGridLookup();
        IList<FuelCompanySalesPriceDto> GetByFuelCompanySalesPriceDate(FuelCompanySalesPriceParameterDto parametre);
        IList<FuelCompanySalesPriceDto> GetAllDto();
        /// <summary>
        /// This Delete takes the same parameter DTO type as the date query above. It reports its
        /// outcome as an IResult from the core Results utilities.
        /// </summary>
        IResult Delete(FuelCompanySalesPriceParameterDto parameter);

    }
}
