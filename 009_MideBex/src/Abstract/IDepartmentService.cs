/*
 * Declares department CRUD: fetch, add and edit return the Department entity in a data result,
 * delete is by id, and listing returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CustomerViewModels;
using Reel.Entities.ViewModels.DepartmentViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDepartmentService
    {
        IDataResult<Department> GetById(int departmentId);
        IDataResult<Department> Add(Department department);
        IDataResult<Department> Edit(Department department);
        IResult Delete(int departmentId);
        IDataResult<List<DepartmentViewModel>> GetAll();
    }
}
