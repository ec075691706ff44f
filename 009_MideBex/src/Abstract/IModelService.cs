/*
 * Declares id-based operations for Model entities, plus a view model list.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ModelViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IModelService
    {
        IDataResult<Model> GetById(int modelId);
        IDataResult<Model> Add(Model model);
        IDataResult<Model> Edit(Model model);
        IResult Delete(int modelId);
        IDataResult<List<ModelViewModel>> GetAll();
        /// <summary>
        /// The grid lookup is the only query here that takes an argument, a brandId.
        /// </summary>
        IDataResult<List<ModelGridLookupViewModel>> GetGridLookup(int brandId);
    }
}
