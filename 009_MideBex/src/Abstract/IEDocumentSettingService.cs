/*
 * Declares e-document setting CRUD: fetch, add and edit return the entity in a data result, delete
 * is by id, and listing returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EDocumentSettingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IEDocumentSettingService
    {
        IDataResult<EDocumentSetting> GetById(int eDocumentSettingId);
        IDataResult<EDocumentSetting> Add(EDocumentSetting eDocumentSetting);
        IDataResult<EDocumentSetting> Edit(EDocumentSetting eDocumentSetting);
        IResult Delete(int eDocumentSettingId);
        IDataResult<List<EDocumentSettingViewModel>> GetAll();
    }
}
