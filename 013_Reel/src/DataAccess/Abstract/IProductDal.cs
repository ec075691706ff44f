/*
 * Declares data access for products. It adds an id fetch and a list of product view DTOs for a
 * given current account.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Products;
using Reel.Entities.ViewModels.ProductViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IProductDal : IEntityRepository<Product, ProductViewModel>
    {
        Product GetById(int id);
       IList<ProductViewDto> GetByCurrentAccountId(int currentAccountId);
    }
}
