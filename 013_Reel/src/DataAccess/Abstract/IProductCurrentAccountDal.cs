/*
 * Declares data access linking products to current accounts. It adds fetches by record id and by
 * product id to the generic repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ProductCurrentAccountViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IProductCurrentAccountDal : IEntityRepository<ProductCurrentAccount, ProductCurrentAccountViewModel>
    {
        ProductCurrentAccount GetById(int id);
        ProductCurrentAccount GetByProductId(int productId);
    }
}
