/*
 * Declares data access for project services, adding two fetches by integer id to the generic
 * repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ProjectServiceViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IProjectServiceDal : IEntityRepository<ProjectService, ProjectServiceViewModel>
    {
        ProjectService GetById(int id);
        ProjectService GetProjectById(int id);
    }
}
