/*
 * Declares data access for models: the generic repository, an id fetch, and a grid-lookup list.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ModelViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IModelDal : IEntityRepository<Model, ModelViewModel>
    {
        Model GetById(int id);
        /// <summary>
        /// The grid lookup is scoped to a single brand id.
        /// </summary>
        IList<ModelGridLookupViewModel> GetGridLookup(int brandId);
    }
}
