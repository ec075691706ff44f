/*
 * Declares entity-level operations on UniformChartOfAccount. GetById, Add and Edit return the
 * entity, Delete takes an id, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UniformChartOfAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IUniformChartOfAccountService
    {
        IDataResult<UniformChartOfAccount> GetById(int uniformChartOfAccountId);
        IDataResult<UniformChartOfAccount> Add(UniformChartOfAccount uniformChartOfAccount);
        IDataResult<UniformChartOfAccount> Edit(UniformChartOfAccount uniformChartOfAccount);
        IResult Delete(int uniformChartOfAccountId);
        IDataResult<List<UniformChartOfAccountViewModel>> GetAll();
    }
}
