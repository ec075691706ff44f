/*
 * Forwards each project-service link operation to its data-access object in one call and wraps the
 * outcome in a result object. Any thrown exception becomes an error result carrying the
 * exception's full ToString text. Unlike the project manager's multi-step writes, nothing here
 * opens a transaction, so each call stands on its own.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ProjectServiceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class ProjectServiceManager : IProjectServiceService
    {
        IProjectServiceDal _projectServiceDal;

        public ProjectServiceManager(IProjectServiceDal projectServiceDal)
        {
            _projectServiceDal = projectServiceDal;
        }

        public IDataResult<ProjectService> Add(ProjectService projectService)
        {
            try
            {
                return new SuccessDataResult<ProjectService>(_projectServiceDal.Add(projectService));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjectService>(ex.ToString());
            }
        }

        /// <summary>
        /// The DAL's result is returned directly, so its success flag and message decide the
        /// outcome. Only thrown exceptions are converted here.
        /// </summary>
        public IResult Delete(int projectServiceId)
        {
            try
            {
                return _projectServiceDal.Delete(projectServiceId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<ProjectService> Edit(ProjectService projectService)
        {
            try
            {
                return new SuccessDataResult<ProjectService>(_projectServiceDal.Update(projectService));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjectService>(ex.ToString());
            }
        }

        /// <summary>
        /// The argument is passed to the link lookup as that record's own key, and the view model
        /// built from it carries only the Id. If the lookup yields null, reading Id throws and an
        /// error result is returned.
        /// </summary>
        public IDataResult<ProjectServiceViewModel> GetById(int projectId)
        {
            try
            {
                var projectService = _projectServiceDal.GetById(projectId);
                ProjectServiceViewModel viewModel = new ProjectServiceViewModel
                {
                    Id=projectService.Id,
                };

                return new SuccessDataResult<ProjectServiceViewModel>(viewModel);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjectServiceViewModel>(ex.ToString());
            }
        }

        public IDataResult<List<ProjectServiceViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so a failure while enumerating is reported as an
                // error result rather than escaping.
                return new SuccessDataResult<List<ProjectServiceViewModel>>(_projectServiceDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ProjectServiceViewModel>>(ex.ToString());
            }
        }
    }
}
