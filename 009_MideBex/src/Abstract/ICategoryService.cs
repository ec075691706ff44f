/*
 * Contract for categories: get, add, edit and delete by id, a view-model list, and two lookup
 * lists.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CategoryViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICategoryService
    {
        IDataResult<Category> GetById(int categoryId);
        IDataResult<Category> Add(Category category);
        IDataResult<Category> Edit(Category category);
        IResult Delete(int categoryId);
        IDataResult<List<CategoryViewModel>> GetAll();
        IDataResult<List<CategoryGridLookupViewModel>> GetGridLookup();
        /// <summary>
        /// Returns the same CategoryGridLookupViewModel shape as GetGridLookup, and which rows it
        /// holds is left to the implementation.
        /// </summary>
        IDataResult<List<CategoryGridLookupViewModel>> MainGetGridLookup();
    }
}
