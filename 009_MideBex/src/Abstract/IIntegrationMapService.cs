/*
 * Declares lookup by id, add, edit and delete for IntegrationMap entities, plus a list of
 * IntegrationMapViewModel items. The write methods return the entity inside an IDataResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.IntegrationMapViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IIntegrationMapService
    {
        IDataResult<IntegrationMap> GetById(int integrationMapId);
        IDataResult<IntegrationMap> Add(IntegrationMap integrationMap);
        IDataResult<IntegrationMap> Edit(IntegrationMap integrationMap);
        IResult Delete(int integrationMapId);
        IDataResult<List<IntegrationMapViewModel>> GetAll();
    }
}
