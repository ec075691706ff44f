/*
 * Repository contract for Category records, adding lookup by id and two grid-lookup lists,
 * GetGridLookup and MainGetGridLookup, that share one row type.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CategoryViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICategoryDal : IEntityRepository<Category, CategoryViewModel>
    {
        Category GetById(int id);

        IList<CategoryGridLookupViewModel> GetGridLookup();
        IList<CategoryGridLookupViewModel> MainGetGridLookup();
    }
}
