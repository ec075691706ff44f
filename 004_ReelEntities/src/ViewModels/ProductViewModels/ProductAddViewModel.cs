/*
 * Pairs a new Product with a new ProductCurrentAccount for one add form; the constructor creates
 * both so neither starts null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ProductViewModels
{
    public class ProductAddViewModel : IViewModel
    {
        public ProductAddViewModel()
        {
            Product = new Product();
            ProductCurrentAccount = new ProductCurrentAccount();
        }

        public Product Product { get; set; }
        public ProductCurrentAccount ProductCurrentAccount { get; set; }
    }
}
