/*
 * Exposes category create, read, update and delete plus lookup lists by forwarding each call to
 * ICategoryDal and wrapping the outcome in a result. Each method catches any exception and returns
 * a failed result whose message is the full exception text from ToString, stack trace included.
 * Delete is the one exception to the wrapping: it passes the data layer's own result through.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CategoryViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class CategoryManager : ICategoryService
    {
        private ICategoryDal _categoryDal;
        public CategoryManager(ICategoryDal categoryDal)
        {
            _categoryDal = categoryDal;
        }
        /// <summary>
        /// Wraps whatever the data layer returns as success, so the Category handed back is the
        /// data layer's object, not necessarily the argument.
        /// </summary>
        public IDataResult<Category> Add(Category category)
        {
            try
            {
                return new SuccessDataResult<Category>(_categoryDal.Add(category));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Category>(ex.ToString());
            }
        }

        public IResult Delete(int categoryId)
        {
            try
            {
                // The data layer already returns an IResult, so its success flag and message reach
                // the caller unchanged; only exceptions are converted here.
                return _categoryDal.Delete(categoryId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Category> Edit(Category category)
        {

            try
            {
                // Success reflects only that Update did not throw.
                return new SuccessDataResult<Category>(_categoryDal.Update(category));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Category>(ex.ToString());
            }
        }

        public IDataResult<Category> GetById(int categoryId)
        {
            try
            {
                // Success here means only that no exception was thrown; whatever GetById returns,
                // including null, is wrapped as data.
                return new SuccessDataResult<Category>(_categoryDal.GetById(categoryId));

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Category>(ex.ToString());
            }

        }


        public IDataResult<List<CategoryViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors raised while the query is enumerated are
                // also turned into error results.
                return new SuccessDataResult<List<CategoryViewModel>>(_categoryDal.GetAll().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CategoryViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<CategoryGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // The two lookup methods differ only in which data-layer query they call.
                return new SuccessDataResult<List<CategoryGridLookupViewModel>>(_categoryDal.GetGridLookup().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CategoryGridLookupViewModel>>(ex.ToString());

            }
        }
        /// <summary>
        /// Uses the same wrapping as GetGridLookup, but over MainGetGridLookup.
        /// </summary>
        public IDataResult<List<CategoryGridLookupViewModel>> MainGetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<CategoryGridLookupViewModel>>(_categoryDal.MainGetGridLookup().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CategoryGridLookupViewModel>>(ex.ToString());

            }
        }
    }
}
