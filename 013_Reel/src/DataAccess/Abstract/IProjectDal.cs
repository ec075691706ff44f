/*
 * Declares data access for projects. It adds single-project fetches, a grid lookup and two
 * per-current-account listings to the generic repository.
 */
using System.Collections.Generic;
using System.Data;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ProjectViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IProjectDal : IEntityRepository<Project, ProjectViewModel>
    {
        /// <summary>
        /// Unlike the other Dal GetById methods in this folder, this returns ProjectViewModel, the
        /// same type as GetByIdViewModel, not the Project entity.
        /// </summary>
        ProjectViewModel GetById(int id);
          ProjectViewModel GetByIdViewModel(int id);
        IList<ProjectGridLookupViewModel> GetGridLookup();
        IList<ProjectViewModel> GetAllByCurrentAccountId(int currentAccountId);
        /// <summary>
        /// Returns an untyped DataTable, so callers read columns by name rather than through a
        /// typed list as with GetAllByCurrentAccountId.
        /// </summary>
        DataTable GetProjectsByCurrentAccountId(int currentAccountId);
    }
}
