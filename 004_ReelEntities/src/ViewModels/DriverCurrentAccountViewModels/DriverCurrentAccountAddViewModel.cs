/*
 * Wraps one DriverCurrentAccount for an add form. The constructor creates an empty instance, so
 * the property is not null until a caller replaces it.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;


namespace Reel.Entities.ViewModels.DriverCurrentAccountViewModels
{
    public class DriverCurrentAccountAddViewModel : IViewModel
    {
        public DriverCurrentAccountAddViewModel()
        {
            DriverCurrentAccount = new DriverCurrentAccount();
        }
        public DriverCurrentAccount DriverCurrentAccount { get; set; }
    }
}
