/*
 * Declares data access for UniformChartOfAccountGroup records: the inherited repository members, a
 * lookup by ID, and an unfiltered grid lookup list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IUniformChartOfAccountGroupDal : IEntityRepository<UniformChartOfAccountGroup, UniformChartOfAccountGroupViewModel>
    {
        UniformChartOfAccountGroup GetById(int id);
        IList<UniformChartOfAccountGroupGridLookupViewModel> GetGridLookup();
    }
}
