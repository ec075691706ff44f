/*
 * Declares data access for recommendations. It adds a fetch by integer id and an unfiltered
 * grid-lookup list to the generic repository.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.RecommendationViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IRecommendationDal : IEntityRepository<Recommendation, RecommendationViewModel>
    {
        Recommendation GetById(int id);
        IList<RecommendationGridLookupViewModel> GetGridLookup();
    }
}
