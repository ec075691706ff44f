/*
 * Repository contract for AttachmentMenuSetting records over the shared IEntityRepository
 * operations, adding only a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.AttachmentMenuSettingViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IAttachmentMenuSettingDal : IEntityRepository<AttachmentMenuSetting, AttachmentMenuSettingViewModel>
    {
        AttachmentMenuSetting GetById(int id);
    }
}
