/*
 * Declares data access for recommendation drivers. Its only addition to the generic repository is
 * a fetch keyed by driver id, not by record id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.RecommendationDriverViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IRecommendationDriverDal : IEntityRepository<RecommendationDriver, RecommendationDriverViewModel>
    {
        RecommendationDriver GetByDriverId(int id);
    }
}
