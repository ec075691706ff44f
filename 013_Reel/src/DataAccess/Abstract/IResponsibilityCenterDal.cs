/*
 * Declares data access for responsibility centers: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ResponsibilityCenterViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IResponsibilityCenterDal : IEntityRepository<ResponsibilityCenter, ResponsibilityCenterViewModel>
    {
        ResponsibilityCenter GetById(int id);
    }
}
