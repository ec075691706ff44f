/*
 * Declares data access for UniformChartOfAccount records: the inherited repository members plus a
 * lookup by ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface IUniformChartOfAccountDal : IEntityRepository<UniformChartOfAccount, Entities.ViewModels.UniformChartOfAccountViewModels.UniformChartOfAccountViewModel>
    {
        UniformChartOfAccount GetById(int id);
    }
}
