/*
 * Passes create, read, update, delete and list calls for attachment menu settings straight to one
 * data-access object and wraps each outcome in a result object. No validation or extra logic is
 * applied. Every method catches any exception and returns an error result holding the exception's
 * full text, and Delete hands back the data-access layer's own result when nothing is thrown.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.AttachmentMenuSettingViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class AttachmentMenuSettingManager : IAttachmentMenuSettingService
    {

        /// <summary>
        /// The only dependency, set once in the constructor and shared by all methods.
        /// </summary>
        IAttachmentMenuSettingDal _attachmentMenuSettingDal { get; }

        public AttachmentMenuSettingManager(IAttachmentMenuSettingDal attachmentMenuSettingDal)
        {
            _attachmentMenuSettingDal = attachmentMenuSettingDal;
        }

        public IDataResult<AttachmentMenuSetting> Add(AttachmentMenuSetting attachmentMenuSetting)
        {
            try
            {
                return new SuccessDataResult<AttachmentMenuSetting>(this._attachmentMenuSettingDal.Add(attachmentMenuSetting));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentMenuSetting>(ex.ToString());
            }
        }

        public IResult Delete(int attachmentMenuSettingId)
        {
            try
            {
                // Returned as is, so a failure the DAL reports without throwing reaches the caller
                // unchanged.
                IResult result = this._attachmentMenuSettingDal.Delete(attachmentMenuSettingId);
                return result;
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<AttachmentMenuSetting> Edit(AttachmentMenuSetting attachmentMenuSetting)
        {
            try
            {
                return new SuccessDataResult<AttachmentMenuSetting>(_attachmentMenuSettingDal.Update(attachmentMenuSetting));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentMenuSetting>(ex.ToString());
            }
        }

        public IDataResult<AttachmentMenuSetting> GetById(int attachmentMenuSettingId)
        {
            try
            {
                // A null from the DAL would still be wrapped as a success.
                return new SuccessDataResult<AttachmentMenuSetting>(_attachmentMenuSettingDal.GetById(attachmentMenuSettingId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentMenuSetting>(ex.ToString());
            }
        }

        public IDataResult<List<AttachmentMenuSettingViewModel>> GetAll()
        {
            try
            {
                // GetAll is called with null, and its sequence is listed inside the try, so errors
                // during enumeration also become an error result.
                return new SuccessDataResult<List<AttachmentMenuSettingViewModel>>(_attachmentMenuSettingDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<AttachmentMenuSettingViewModel>>(ex.ToString());
            }
        }
    }
}
