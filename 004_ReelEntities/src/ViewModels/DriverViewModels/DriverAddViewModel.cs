/*
 * Groups four entities into one model for adding a driver: Person, Driver, DriverCurrentAccount
 * and RecommendationDriver. The constructor creates each one empty.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;


namespace Reel.Entities.ViewModels.DriverViewModels
{
    public class DriverAddViewModel : IViewModel
    {
        public DriverAddViewModel()
        {
            // All four parts are created here, so nested fields can be read or bound without a
            // null reference until a caller swaps one out.
            Driver = new Driver();
            Person = new Person();
            DriverCurrentAccount = new DriverCurrentAccount();
            RecommendationDriver = new RecommendationDriver();
        }
        public Person Person { get; set; }
        public Driver Driver { get; set; }
        public DriverCurrentAccount DriverCurrentAccount { get; set; }
        public RecommendationDriver RecommendationDriver { get; set; }
    }
}
