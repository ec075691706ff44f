/*
 * Contract for AttachmentSetting records: get by id, add and edit return the entity in a data
 * result, delete returns a bare result, and the full set lists as view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.AttachmentSettingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IAttachmentSettingService
    {
        IDataResult<AttachmentSetting> GetById(int attachmentSettingId);
        IDataResult<AttachmentSetting> Add(AttachmentSetting attachmentSetting);
        IDataResult<AttachmentSetting> Edit(AttachmentSetting attachmentSetting);
        IResult Delete(int attachmentSettingId);
        IDataResult<List<AttachmentSettingViewModel>> GetAll();
    }
}
