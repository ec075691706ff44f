/*
 * Repository contract for Department records, adding only a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.DepartmentViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IDepartmentDal:IEntityRepository<Department, DepartmentViewModel>
    {
        Department GetById(int id);
    }
}
