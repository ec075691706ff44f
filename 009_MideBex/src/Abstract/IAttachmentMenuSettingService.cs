/*
 * Contract for attachment menu settings: get, add, edit and delete single AttachmentMenuSetting
 * records, plus a full list as view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.AttachmentMenuSettingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IAttachmentMenuSettingService
    {
        IDataResult<AttachmentMenuSetting> GetById(int attachmentMenuSettingId);
        IDataResult<AttachmentMenuSetting> Add(AttachmentMenuSetting attachmentMenuSetting);
        IDataResult<AttachmentMenuSetting> Edit(AttachmentMenuSetting attachmentMenuSetting);
        /// <summary>
        /// Delete reports only success or failure through IResult, and no entity comes back.
        /// </summary>
        IResult Delete(int attachmentMenuSettingId);
        IDataResult<List<AttachmentMenuSettingViewModel>> GetAll();
    }
}
