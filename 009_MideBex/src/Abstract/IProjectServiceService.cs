/*
 * Declares ProjectService operations. Add and edit take and return the ProjectService entity,
 * while GetById and GetAll return ProjectServiceViewModel items instead.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ProjectServiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IProjectServiceService
    {
        IDataResult<ProjectServiceViewModel> GetById(int projectServiceId);
        IDataResult<ProjectService> Add(ProjectService projectService);
        IDataResult<ProjectService> Edit(ProjectService projectService);
        IResult Delete(int projectServiceId);
        IDataResult<List<ProjectServiceViewModel>> GetAll();
    }
}
