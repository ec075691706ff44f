/*
 * Wraps one RecommendationCurrentAccount for adding; the constructor creates an empty instance so
 * the property starts non-null until a caller replaces it.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.RecommendationCurrentAccountViewModels
{
    public class RecommendationCurrentAccountAddViewModel : IViewModel
    {
        public RecommendationCurrentAccountAddViewModel()
        {
            RecommendationCurrentAccount = new RecommendationCurrentAccount();
        }

        public RecommendationCurrentAccount RecommendationCurrentAccount { get; set; }
    }
}
