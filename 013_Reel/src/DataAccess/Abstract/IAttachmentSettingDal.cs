/*
 * Repository contract for AttachmentSetting records over the shared IEntityRepository operations,
 * adding a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.AttachmentSettingViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IAttachmentSettingDal : IEntityRepository<AttachmentSetting, AttachmentSettingViewModel>
    {
        AttachmentSetting GetById(int id);
    }
}
