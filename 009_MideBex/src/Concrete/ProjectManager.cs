/*
 * Keeps project records and their project-service link rows in step, and reports every outcome as
 * a result object instead of throwing. Each public method wraps its data-access calls in try/catch
 * and turns any exception into an error result whose message is the exception's full ToString
 * text, so callers must check the result rather than catch. Add, Edit and MultiProjectsAdd each
 * put their project and link writes in one TransactionScope, so a project row and its link commit
 * together or not at all. GetById reads a project, then its link, and merges both into one view
 * model.
 */
using FluentValidation;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Projects;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.ProjectServiceViewModels;
using Reel.Entities.ViewModels.ProjectViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class ProjectManager : IProjectService
    {
        /// <summary>
        /// The constructor sets these three data-access dependencies once and they are never
        /// reassigned. None is null-checked, so a null one fails only when a method first uses it,
        /// and that failure also comes back as an error result.
        /// </summary>
        IProjectDal _projectDal;
        IProjectServiceDal _projectServiceDal;
        ICurrentAccountDal _currentAccountDal;

        public ProjectManager(IProjectDal projectDal, IProjectServiceDal projectServiceDal, ICurrentAccountDal currentAccountDal)
        {
            _projectDal = projectDal;
            _projectServiceDal = projectServiceDal;
            _currentAccountDal = currentAccountDal;
        }

        /// <summary>
        /// Inserts the posted project, then a link row tying it to the chosen service. The link
        /// needs the Id returned by the project insert, so the two steps cannot be swapped. The
        /// link copies CreatedBy and LastModifiedBy from the saved project, not from the request.
        /// </summary>
        public IDataResult<Project> Add(ProjectAddViewModel projectAddViewModel)
        {
            try
            {
                Project project = new Project();
                using(TransactionScope tranScope=new TransactionScope())
                {
                    project = _projectDal.Add(projectAddViewModel.Project);

                    ProjectService projectService = new ProjectService();
                    projectService.ProjectId = project.Id;
                    projectService.ServiceId = projectAddViewModel.Service.Id;
                    projectService.CreatedBy = project.CreatedBy;
                    projectService.LastModifiedBy = project.LastModifiedBy;
                    _projectServiceDal.Add(projectService);
                    // Complete must be the last step in the scope. If either insert throws,
                    // control leaves the using block without it, disposal rolls the ambient
                    // transaction back, and the catch turns the exception into an error result.
                    tranScope.Complete();
                }
                return new SuccessDataResult<Project>(project);
            }
            catch (Exception ex)
            {
                // ToString includes the exception type, message and stack trace, and all of that
                // becomes the error message.
                return new ErrorDataResult<Project>(ex.ToString());
            }
        }

        /// <summary>
        /// The DAL's own result is passed through, so a failure that the DAL reports without
        /// throwing reaches the caller unchanged.
        /// </summary>
        public IResult Delete(int projectId)
        {
            try
            {
                return _projectDal.Delete(projectId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Updates an existing project and points its existing link row at the new service and
        /// sub-service. The link row is found by ProjectServiceId from the request, not by the
        /// project's Id.
        /// </summary>
        public IDataResult<Project> Edit(ProjectAddViewModel projectAddViewModel)
        {
            try
            {
                Service service = projectAddViewModel.Service;

                Project project = projectAddViewModel.Project;


                // This read runs before the transaction opens. If it yields null, the assignments
                // below throw and an error result is returned before anything is written.
                ProjectService projectService = _projectServiceDal.GetById(projectAddViewModel.ProjectServiceId);

                projectService.ServiceId = service.Id;
                projectService.SubServiceId = projectAddViewModel.SubServiceId;
                projectService.LastModifiedBy = project.LastModifiedBy;

                using (TransactionScope tran = new TransactionScope())
                {
                    // Both updates share one scope, so a failure in the project update also undoes
                    // the link update. The project returned to the caller is the one the DAL
                    // update gives back.
                    projectService = _projectServiceDal.Update(projectService);
                    project = _projectDal.Update(project);
                    tran.Complete();
                }

                return new SuccessDataResult<Project>(project);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Project>(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the project view model, then its link row by the project's Id, and builds a new
        /// view model with the project's fields plus ProjectServiceId, ServiceId and SubServiceId
        /// from the link. If the link lookup yields null, reading projectService.Id throws and an
        /// error result is returned.
        /// </summary>
        public IDataResult<ProjectViewModel> GetById(int projectId)
        {
            try
            {
                ProjectViewModel projectViewModel = _projectDal.GetById(projectId);

                CurrentAccountSelectViewModel currentAccount = _currentAccountDal.GetById(projectViewModel.CurrentAccountId);

                ProjectService projectService = _projectServiceDal.GetProjectById(projectViewModel.Id);
                ProjectViewModel projectViewModel1 = new ProjectViewModel
                {
                    Id = projectViewModel.Id,
                    CreatedBy = projectViewModel.CreatedBy,
                    CreatedDate = projectViewModel.CreatedDate,
                    LastModifiedBy = projectViewModel.LastModifiedBy,
                    LastModifiedDate = projectViewModel.LastModifiedDate,
                    DeletedBy = projectViewModel.DeletedBy,
                    DeletedDate = projectViewModel.DeletedDate,
                    IsActive = projectViewModel.IsActive,
                    Code = projectViewModel.Code,
                    Name = projectViewModel.Name,
                    Maturity = projectViewModel.Maturity,
                    Description = projectViewModel.Description,
                    CurrentAccountId = projectViewModel.CurrentAccountId,
                    ProjectServiceId = projectService.Id,
                    ServiceId = projectService.ServiceId,
                    SubServiceId = projectService.SubServiceId,
                    InvoiceCurrentAccountId = projectViewModel.InvoiceCurrentAccountId
                };

                
                return new SuccessDataResult<ProjectViewModel>(projectViewModel1);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjectViewModel>(ex.ToString());
            }
        }
        public IDataResult<List<ProjectViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates inside the try, so a failure while the DAL sequence is being
                // read also becomes an error result.
                return new SuccessDataResult<List<ProjectViewModel>>(_projectDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ProjectViewModel>>(ex.ToString());
            }
        }
        public IDataResult<List<ProjectGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                var result = _projectDal.GetGridLookup();
                return new SuccessDataResult<List<ProjectGridLookupViewModel>>(result.ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ProjectGridLookupViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<ProjectViewModel>> GetAllByCurrentAccountId(int currentAccountId)
        {
            try
            {
                return new SuccessDataResult<List<ProjectViewModel>>(_projectDal.GetAllByCurrentAccountId(currentAccountId).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ProjectViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Only CurrentAccountId is read from the filter. The DataTable from the DAL is returned as
        /// is.
        /// </summary>
        public IDataResult<DataTable> GetProjectsByCurrentAccountId(DataTableSearchFilter filter)
        {
            try
            {
                return new SuccessDataResult<DataTable>(_projectDal.GetProjectsByCurrentAccountId(filter.CurrentAccountId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataTable>(ex.ToString());
            }
        }

        /// <summary>
        /// Creates one project and one link row for each request line, all in a single transaction,
        /// so the whole batch is all-or-nothing.
        /// </summary>
        public IResult MultiProjectsAdd(MultiProjectAddRequest projectViewModel)
        {
            try
            {
                CurrentAccountSelectViewModel currentAccount = _currentAccountDal.GetById(projectViewModel.CurrentAccountId);


                using (TransactionScope tranScope = new TransactionScope())
                {
                    foreach (var project in projectViewModel.Projects)
                    {
                        // Validation runs row by row inside the loop, and returning here leaves
                        // the scope without Complete. For example, with three rows where the third
                        // has an empty name, the first two inserts are rolled back and only the
                        // error is returned.
                        if (string.IsNullOrEmpty(project.Name))
                        {
                            return new ErrorResult("Proje Adı Girilmemiş Satır Bulunmaktadır!");
                        }

                        // Zero passes this check; only negative values such as -1 are rejected.
                        if (project.Maturity < 0)
                        {
                            return new ErrorResult("Vadesi Hatalı Girilmiş Satır Bulunmaktadır!");
                        }

                        // With Id 0, the insert assigns the key. MainProjectId is 0, Code and
                        // Description are empty, and the invoice account is set to the same
                        // account as the owning one.
                        Project mtc = new Project();
                        mtc.Id = 0;
                        mtc.CreatedBy = projectViewModel.CreatedBy;
                        mtc.CurrentAccountId = projectViewModel.CurrentAccountId;
                        mtc.InvoiceCurrentAccountId = projectViewModel.CurrentAccountId;
                        mtc.MainProjectId = 0;
                        mtc.Code = string.Empty;
                        mtc.Name = project.Name;
                        mtc.Maturity = project.Maturity;
                        mtc.Description = string.Empty;
                        mtc = _projectDal.Add(mtc);

                        ProjectService projectService = new ProjectService();
                        projectService.ProjectId = mtc.Id;
                        projectService.ServiceId = project.ServiceId;
                        projectService.SubServiceId = project.SubServiceId;
                        projectService.CreatedBy = mtc.CreatedBy;
                        projectService.LastModifiedBy = mtc.LastModifiedBy;
                        _projectServiceDal.Add(projectService);


                    }
                    // Reached only when every row passed validation and every insert succeeded. An
                    // empty Projects list writes nothing and still returns success.
                    tranScope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
