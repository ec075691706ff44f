/*
 * Declares data access for recommendation current accounts: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.RecommendationCurrentAccountViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IRecommendationCurrentAccountDal : IEntityRepository<RecommendationCurrentAccount, RecommendationCurrentAccountViewModel>
    {
        RecommendationCurrentAccount GetById(int id);

    }
}
