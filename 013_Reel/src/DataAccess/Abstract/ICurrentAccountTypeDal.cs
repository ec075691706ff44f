/*
 * Repository contract for CurrentAccountType records, adding only a lookup by integer id to the
 * shared operations.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CurrentAccountTypeViewModels;

namespace Reel.DataAccess.Abstract
{
   public interface ICurrentAccountTypeDal:IEntityRepository<CurrentAccountType,CurrentAccountTypeViewModel>
    {
        CurrentAccountType GetById(int id);

    }
}
