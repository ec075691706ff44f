/*
 * Provides create, read, update and delete for product-to-current-account link records by
 * forwarding each call to the injected data-access object. Every method catches exceptions and
 * returns them as an error result holding the exception text, so callers inspect the result
 * instead of handling exceptions. Successful calls wrap whatever value the data layer returns.
 */
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using System.Collections.Generic;
using System.Linq;
using System;
using Reel.Entities.ViewModels.ProductCurrentAccountViewModels;

namespace MideBex.Concrete
{
    public class ProductCurrentAccountManager : IProductCurrentAccountService
    {
        private IProductCurrentAccountDal _productCurrentAccountDal;
        public ProductCurrentAccountManager(IProductCurrentAccountDal productCurrentAccountDal)
        {
            _productCurrentAccountDal = productCurrentAccountDal;
        }
        public IDataResult<ProductCurrentAccount> Add(ProductCurrentAccount productCurrentAccount)
        {
            try
            {
                return new SuccessDataResult<ProductCurrentAccount>(_productCurrentAccountDal.Add(productCurrentAccount));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<ProductCurrentAccount>(e.ToString());
            }
        }

        public IResult Delete(int productCurrentAccountId)
        {
            try
            {
                // Returns the data layer's result directly, so a failure it reports without
                // throwing passes through unchanged.
                return _productCurrentAccountDal.Delete(productCurrentAccountId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<ProductCurrentAccount> Edit(ProductCurrentAccount productCurrentAccount)
        {
            try
            {
                return new SuccessDataResult<ProductCurrentAccount>(_productCurrentAccountDal.Update(productCurrentAccount));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<ProductCurrentAccount>(e.ToString());
            }
        }

        public IDataResult<ProductCurrentAccount> GetById(int productCurrentAccountId)
        {
            try
            {
                // Any value returned by the data layer, including null for a missing record, is
                // wrapped as a success. Only thrown exceptions become errors.
                return new SuccessDataResult<ProductCurrentAccount>(_productCurrentAccountDal.GetById(productCurrentAccountId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<ProductCurrentAccount>(e.ToString());
            }
        }

        public IDataResult<List<ProductCurrentAccountViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try. If the sequence is deferred, errors raised while
                // enumerating it are caught here too.
                return new SuccessDataResult<List<ProductCurrentAccountViewModel>>(_productCurrentAccountDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<ProductCurrentAccountViewModel>>(e.ToString());
            }
        }
    }
}
