/*
 * Declares data access for fuel company sale templates. It adds an id fetch and two unfiltered
 * lists, a grid-lookup view model list and a DTO list, to the generic repository typed on the
 * template entity.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.FuelCompanyProduct;
using Reel.Entities.Dtos.FuelCompanySaleTemplate;
using Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels;
using Reel.Entities.ViewModels.FuelCompanyViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IFuelCompanySaleTemplateDal : IEntityRepository<FuelCompanySaleTemplate, FuelCompanySaleTemplateViewModel>
    {
        FuelCompanySaleTemplate GetById(int id);
        IList<FuelCompanySaleTemplateGridLookupViewModels> GetGridLookup();
        IList<FuelCompanySaleTemplateDto> GetAllDto();
    }
}
