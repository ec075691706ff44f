/*
 * Declares distribution key CRUD plus two lists. GetAll returns full view models, and the grid
 * lookup returns a lighter shape that, unlike the county lookup, takes no filter.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DistributionKeyViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDistributionKeyService
    {
        IDataResult<DistributionKey> GetById(int distributionKeyId);
        IDataResult<DistributionKey> Add(DistributionKey distributionKey);
        IDataResult<DistributionKey> Edit(DistributionKey distributionKey);
        IResult Delete(int distributionKeyId);
        IDataResult<List<DistributionKeyViewModel>> GetAll();
        IDataResult<List<DistributionKeyGridLookupViewModel>> GetGridLookup();
    }
}
