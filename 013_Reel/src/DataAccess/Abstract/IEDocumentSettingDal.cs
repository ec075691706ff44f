/*
 * Repository contract for EDocumentSetting records, adding only a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.EDocumentSettingViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IEDocumentSettingDal:IEntityRepository<EDocumentSetting, EDocumentSettingViewModel>
    {
        EDocumentSetting GetById(int id);
    }
}
