/*
 * Declares PermissionType operations, with both an entity lookup and a view model lookup by id.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PermissionTypeViewModel;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IPermissionTypeService
    {
        IDataResult<PermissionType> GetById(int permissionTypeId);
        IDataResult<List<PermissionTypeViewModel>> GetAll();
        IDataResult<PermissionType> Add(PermissionType permissionType);
        IDataResult<PermissionType> Edit(PermissionType permissionType);
        /// <summary>
        /// Unlike the other delete methods here, Delete takes the whole PermissionType entity and
        /// returns it inside an IDataResult instead of a plain IResult.
        /// </summary>
        IDataResult<PermissionType> Delete(PermissionType permissionType);
        IDataResult<PermissionTypeViewModel> GetViewModelById(int permissionTypeId);

    }
}
