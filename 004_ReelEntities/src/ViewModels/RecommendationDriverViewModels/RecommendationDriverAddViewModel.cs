/*
 * Wraps one RecommendationDriver for adding; the constructor creates an empty instance so the
 * property starts non-null until reassigned.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.RecommendationDriverViewModels
{
    public class RecommendationDriverAddViewModel : IViewModel
    {
        public RecommendationDriverAddViewModel()
        {
            RecommendationDriver = new RecommendationDriver();
        }

        public RecommendationDriver RecommendationDriver { get; set; }
    }
}
