/*
 * Declares fuel company sale template operations: CRUD on the entity, plus three lists shaped as
 * view models, DTOs or grid lookup rows.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.FuelCompanySaleTemplate;
using Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IFuelCompanySaleTemplateService
    {
        IDataResult<FuelCompanySaleTemplate> GetById(int fuelCompanySaleTemplateId);
        IDataResult<FuelCompanySaleTemplate> Add(FuelCompanySaleTemplate fuelCompanySaleTemplate);
        IDataResult<FuelCompanySaleTemplate> Edit(FuelCompanySaleTemplate fuelCompanySaleTemplate);
        IResult Delete(int fuelCompanySaleTemplateId);
        IDataResult<List<FuelCompanySaleTemplateViewModel>> GetAll();

        IDataResult<List<FuelCompanySaleTemplateDto>> GetAllDto();
        /// <summary>
        /// Takes no filter, unlike the fuel company product lookup, which is limited to one fuel
        /// company.
        /// </summary>
        IDataResult<List<FuelCompanySaleTemplateGridLookupViewModels>> GetGridLookup();
    }
}
