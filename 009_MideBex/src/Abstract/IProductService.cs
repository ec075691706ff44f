/*
 * Declares Product operations in which both Upsert and Edit take a ProductAddViewModel and return
 * the Product entity.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Products;
using Reel.Entities.ViewModels.ProductViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IProductService
    {
        /// <summary>
        /// GetById returns a ProductViewModel, not the entity.
        /// </summary>
        IDataResult<ProductViewModel> GetById(int productId);
        IDataResult<Product> Upsert(ProductAddViewModel productAddViewModel);
        IDataResult<Product> Edit(ProductAddViewModel productAddViewModel);
        IResult Delete(int productId);
        IDataResult<List<ProductViewModel>> GetAll();
        /// <summary>
        /// Returns ProductViewDto items for a single current account id.
        /// </summary>
        IDataResult<List<ProductViewDto>> GetByCurrentAccountId(int currentAccountId);
    }
}
