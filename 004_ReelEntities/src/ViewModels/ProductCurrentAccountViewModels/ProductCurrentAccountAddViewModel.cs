/*
 * Wraps one ProductCurrentAccount for adding; the constructor creates an empty instance so the
 * property starts non-null until reassigned.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ProductCurrentAccountViewModels
{
    public class ProductCurrentAccountAddViewModel : IViewModel
    {
        public ProductCurrentAccountAddViewModel()
        {
            ProductCurrentAccount = new ProductCurrentAccount();
        }

        public ProductCurrentAccount ProductCurrentAccount { get; set; }
    }
}
