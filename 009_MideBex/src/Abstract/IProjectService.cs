/*
 * Declares Project operations. Add and edit take a ProjectAddViewModel, GetById and the lists
 * return view models, and a bulk add takes a MultiProjectAddRequest.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Projects;
using Reel.Entities.ViewModels.ProjectViewModels;
using System.Collections.Generic;
using System.Data;

namespace MideBex.Abstract
{
    public interface IProjectService
    {
        IDataResult<ProjectViewModel> GetById(int projectId);
        IDataResult<Project> Add(ProjectAddViewModel projectViewModel);
        /// <summary>
        /// The bulk add reports only an IResult, with no created entities.
        /// </summary>
        IResult MultiProjectsAdd(MultiProjectAddRequest projectViewModel);
        IDataResult<Project> Edit(ProjectAddViewModel project);
        IResult Delete(int projectId);
        IDataResult<List<ProjectViewModel>> GetAll();
        IDataResult<List<ProjectGridLookupViewModel>> GetGridLookup();
        IDataResult<List<ProjectViewModel>> GetAllByCurrentAccountId(int currentAccountId);
        /// <summary>
        /// Returns a System.Data DataTable for a DataTableSearchFilter. GetAllByCurrentAccountId,
        /// by contrast, takes the id directly and returns view models.
        /// </summary>
        IDataResult<DataTable> GetProjectsByCurrentAccountId(DataTableSearchFilter filter);
    }
}
