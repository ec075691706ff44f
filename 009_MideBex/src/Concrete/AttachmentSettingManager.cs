/*
 * Forwards attachment setting operations to a single data-access object and wraps each outcome in
 * a result object. Add, Edit, GetById and GetAll wrap whatever the DAL returns as a success.
 * Delete returns the DAL's result directly. Any thrown exception is caught and becomes an error
 * result holding its full text, so no method throws to its caller.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.AttachmentSettingViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class AttachmentSettingManager : IAttachmentSettingService
    {

        /// <summary>
        /// Set only in the constructor, and the single store every method goes through.
        /// </summary>
        IAttachmentSettingDal _attachmentSettingDal { get; }

        public AttachmentSettingManager(IAttachmentSettingDal attachmentSettingDal)
        {
            _attachmentSettingDal = attachmentSettingDal;
        }

        public IDataResult<AttachmentSetting> Add(AttachmentSetting attachmentSetting)
        {
            try
            {
                return new SuccessDataResult<AttachmentSetting>(_attachmentSettingDal.Add(attachmentSetting));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentSetting>(ex.ToString());
            }
        }

        public IResult Delete(int attachmentSettingId)
        {
            try
            {
                // No success wrapper is added; the DAL decides the outcome unless it throws.
                IResult result = _attachmentSettingDal.Delete(attachmentSettingId);
                return result;
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<AttachmentSetting> Edit(AttachmentSetting attachmentSetting)
        {
            try
            {
                return new SuccessDataResult<AttachmentSetting>(_attachmentSettingDal.Update(attachmentSetting));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentSetting>(ex.ToString());
            }
        }

        public IDataResult<AttachmentSetting> GetById(int attachmentSettingId)
        {
            try
            {
                // A missing record that comes back as null is still reported as success.
                return new SuccessDataResult<AttachmentSetting>(_attachmentSettingDal.GetById(attachmentSettingId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<AttachmentSetting>(ex.ToString());
            }
        }

        public IDataResult<List<AttachmentSettingViewModel>> GetAll()
        {
            try
            {
                // The list is built inside the try, so a failure while reading rows is caught
                // here.
                return new SuccessDataResult<List<AttachmentSettingViewModel>>(_attachmentSettingDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<AttachmentSettingViewModel>>(ex.ToString());
            }
        }
    }
}
