/*
 * Repository contract for DriverCurrentAccount records, adding only a lookup by integer id to the
 * shared operations.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.DriverCurrentAccountViewModels;

namespace Reel.DataAccess.Abstract
{
   public interface IDriverCurrentAccountDal: IEntityRepository<DriverCurrentAccount,DriverCurrentAccountViewModel>
    {
        DriverCurrentAccount GetById(int id);
    }
}
