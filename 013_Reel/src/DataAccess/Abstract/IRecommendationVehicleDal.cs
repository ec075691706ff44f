/*
 * Declares data access for recommendation vehicles: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IRecommendationVehicleDal : IEntityRepository<RecommendationVehicle, RecommendationVehicleViewModel>
    {
        RecommendationVehicle GetById(int id);

    }
}
