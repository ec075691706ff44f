/*
 * Wraps one Recommendation for adding; the constructor creates an empty instance so the property
 * starts non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.RecommendationViewModels
{
    public class RecommendationAddViewModel : IViewModel
    {
        public RecommendationAddViewModel()
        {
            Recommendation = new Recommendation();
        }

        public Recommendation Recommendation { get; set; }
    }
}
