/*
 * Exposes create, read, update and delete for permission types by passing each call to the
 * injected data-access object and wrapping what it returns in a result object. Only Delete looks
 * at the data layer's outcome. The other methods report success for whatever value comes back, and
 * any exception thrown below them goes straight up to the caller.
 */
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PermissionTypeViewModel;
using Reel.Core.Utilities.Results;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class PermissionTypeManager : IPermissionTypeService
    {
        private IPermissionTypeDal _permissionTypeDal;
        public PermissionTypeManager(IPermissionTypeDal permissionTypeDal)
        {
            _permissionTypeDal = permissionTypeDal;
        }
        public IDataResult<PermissionType> Add(PermissionType permissionType)
        {
            return new SuccessDataResult<PermissionType>(_permissionTypeDal.Add(permissionType));
        }
        public IDataResult<List<PermissionTypeViewModel>> GetAll()
        {
            return new SuccessDataResult<List<PermissionTypeViewModel>>(_permissionTypeDal.GetAll().ToList());
        }
        public IDataResult<PermissionType> GetById(int permissionTypeId)
        {
            return new SuccessDataResult<PermissionType>(_permissionTypeDal.Get(x => x.Id == permissionTypeId));
        }
        public IDataResult<PermissionType> Edit(PermissionType permissionType)
        {
            return new SuccessDataResult<PermissionType>(_permissionTypeDal.Update(permissionType));
        }
        public IDataResult<PermissionType> Delete(PermissionType permissionType)
        {
            // Delete goes by Id alone. The passed entity is echoed back in both the success and
            // the error result, and on failure it carries the data layer's message.
            var result = _permissionTypeDal.Delete(permissionType.Id);
            if (!result.Success)
            {
                return new ErrorDataResult<PermissionType>(permissionType, result.Message);
            }
            return new SuccessDataResult<PermissionType>(permissionType);
        }
        public IDataResult<PermissionTypeViewModel> GetViewModelById(int permissionTypeId)
        {
            // Reuses the full view-model list and filters it in memory. An unknown id yields null,
            // which is still wrapped as a success.
            return new SuccessDataResult<PermissionTypeViewModel>(_permissionTypeDal.GetAll().FirstOrDefault(x => x.Id == permissionTypeId));
        }
    }
}
