/*
 * Declares operations on UniformChartOfAccountGroup. It covers entity-level members plus
 * GetGridLookup, which returns grid-lookup view models distinct from the GetAll view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IUniformChartOfAccountGroupService
    {
        IDataResult<UniformChartOfAccountGroup> GetById(int uniformChartOfAccountGroupId);
        IDataResult<UniformChartOfAccountGroup> Add(UniformChartOfAccountGroup uniformChartOfAccountGroup);
        IDataResult<UniformChartOfAccountGroup> Edit(UniformChartOfAccountGroup uniformChartOfAccountGroup);
        IResult Delete(int uniformChartOfAccountGroupId);
        IDataResult<List<UniformChartOfAccountGroupViewModel>> GetAll();
        IDataResult<List<UniformChartOfAccountGroupGridLookupViewModel>> GetGridLookup();
    }
}
