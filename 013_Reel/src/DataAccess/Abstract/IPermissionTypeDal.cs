using System;
using System.Linq.Expressions;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.PermissionTypeViewModel;

namespace Reel.DataAccess.Abstract
{
    /// <summary>
    /// Permission type repository; Get returns the first active row the filter matches.
    /// </summary>
    public interface IPermissionTypeDal : IEntityRepository<PermissionType, PermissionTypeViewModel>
    {
        PermissionType Get(Expression<Func<PermissionType, bool>> filter);
    }
}
