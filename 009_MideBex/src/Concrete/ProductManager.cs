/*
 * Manages products together with the record linking each product to a current account, using two
 * data-access objects that are called inside one transaction scope wherever both are written.
 * Upsert and Add insert the product first and then the link, copying the generated product Id and
 * the audit fields onto the link. Upsert's update path rewrites the link only when its account has
 * changed. GetById merges a product and its link into one flat view model. Every method turns
 * thrown exceptions into error results carrying the exception text.
 */
using AutoMapper;
using MideBex.Abstract;
using MideBex.ValidationRules.FluentValidation;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Products;
using Reel.Entities.ViewModels.ProductCurrentAccountViewModels;
using Reel.Entities.ViewModels.ProductViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class ProductManager : IProductService
    {
        IProductDal _productDal;
        IProductCurrentAccountDal _productCurrentAccountDal;
        public ProductManager(IProductDal productDal, IProductCurrentAccountDal productCurrentAccountDal)
        {
            _productDal = productDal;
            _productCurrentAccountDal = productCurrentAccountDal;
        }
        public IDataResult<Product> Upsert(ProductAddViewModel productAddViewModel)
        {
            try
            {
                // Placeholder that is replaced in both branches by the entity the data layer
                // returns.
                Product product = new Product();
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    // A nonzero product Id means the product already exists, so Id 8 takes the
                    // update path and Id 0 takes the insert path.
                    if (productAddViewModel.Product.Id != 0)
                    {
                        product = _productDal.Update(productAddViewModel.Product);
                        int id = productAddViewModel.ProductCurrentAccount.Id;
                        // Loads the stored link by the view model's link Id, not by product Id. If
                        // that lookup yields null, the next line throws, the catch returns an
                        // error, and Complete is never reached.
                        var pca = _productCurrentAccountDal.GetById(id);
                        // Only a changed account triggers a write. With stored account 3, a
                        // submitted 3 skips the update, while a submitted 5 rewrites the link.
                        if (pca.CurrentAccountId != productAddViewModel.ProductCurrentAccount.CurrentAccountId)
                        {
                            _productCurrentAccountDal.Update(productAddViewModel.ProductCurrentAccount);
                        }
                    }
                    else
                    {
                        product = _productDal.Add(productAddViewModel.Product);
                        ProductCurrentAccount productCurrentAccount = productAddViewModel.ProductCurrentAccount;
                        // The product is added first so its generated Id is known. The link then
                        // takes that Id plus the product's creator and modifier fields.
                        productCurrentAccount.ProductId = product.Id;
                        productCurrentAccount.CreatedBy = product.CreatedBy;
                        productCurrentAccount.LastModifiedBy = product.LastModifiedBy;
                        _productCurrentAccountDal.Add(productCurrentAccount);
                    }
                    // Reached only when every write above has succeeded. An exception skips this
                    // line, so disposing the scope rolls the transaction back.
                    transactionScope.Complete();
                }
                return new SuccessDataResult<Product>(product);

            }
            catch (Exception e)
            {
                return new ErrorDataResult<Product>(e.ToString());
            }
        }
        public IDataResult<Product> Add(ProductAddViewModel ProductAddViewModel)
        {
            try
            {
                Product product = new Product();
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    ProductCurrentAccount productCurrentAccount = ProductAddViewModel.ProductCurrentAccount;
                    // Same insert sequence as Upsert's new-product branch, but without checking
                    // the incoming product Id.
                    product = _productDal.Add(ProductAddViewModel.Product);
                    productCurrentAccount.ProductId = product.Id;
                    productCurrentAccount.CreatedBy = product.CreatedBy;
                    productCurrentAccount.LastModifiedBy = product.LastModifiedBy;
                    _productCurrentAccountDal.Add(productCurrentAccount);
                    transactionScope.Complete();
                }
                return new SuccessDataResult<Product>(product);

            }
            catch (Exception e)
            {
                return new ErrorDataResult<Product>(e.ToString());
            }
        }
        public IResult Delete(int productId)
        {
            try
            {
                // Deletes by product Id through the product data access only. The link data access
                // is not called here.
                return _productDal.Delete(productId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<Product> Edit(ProductAddViewModel productAddViewModel)
        {
            try
            {
                // Only the product part of the view model is written. The account link it carries
                // is not passed to any data access here.
                return new SuccessDataResult<Product>(_productDal.Update(productAddViewModel.Product));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Product>(e.ToString());
            }
        }

        public IDataResult<ProductViewModel> GetById(int productId)
        {
            try
            {
                var product = _productDal.GetById(productId);
                // Finds the link by product Id, unlike Upsert, which looks it up by the link's own
                // Id.
                var productCurrentAccount = _productCurrentAccountDal.GetByProductId(productId);

                ProductViewModel productViewModel = new ProductViewModel();
                // If either lookup yielded null, the first member access on it throws, and the
                // catch returns an error result instead of a partly filled view model.
                productViewModel.Id = product.Id;
                productViewModel.CreatedBy = product.CreatedBy;
                productViewModel.CreatedDate = product.CreatedDate;
                productViewModel.LastModifiedBy = product.LastModifiedBy;
                productViewModel.LastModifiedDate = product.LastModifiedDate;
                productViewModel.DeletedBy = product.DeletedBy;
                productViewModel.DeletedDate = product.DeletedDate;
                productViewModel.IsActive = product.IsActive;
                productViewModel.Code = product.Code;
                productViewModel.Name = product.Name;
                productViewModel.Frigo = product.Frigo;
                productViewModel.Adr = product.Adr;
                productViewModel.Width = product.Width;
                productViewModel.Size = product.Size;
                productViewModel.Height = product.Height;
                productViewModel.UnitId = product.UnitId;
                productViewModel.CategoryId = product.CategoryId;
                productViewModel.ProductCurrentAccountId = productCurrentAccount.Id;
                productViewModel.CurrentAccountId = productCurrentAccount.CurrentAccountId;
                return new SuccessDataResult<ProductViewModel>(productViewModel);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<ProductViewModel>(e.ToString());
            }
        }

        public IDataResult<List<ProductViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<ProductViewModel>>(_productDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<ProductViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<ProductViewDto>> GetByCurrentAccountId(int currentAccountId)
        {
            try
            {
                // Passes the account Id straight to the product data access. ToList runs inside
                // the try, so errors raised while enumerating are caught as well.
                return new SuccessDataResult<List<ProductViewDto>>(_productDal.GetByCurrentAccountId(currentAccountId).ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<ProductViewDto>>(e.ToString());
            }
        }
    }
}
