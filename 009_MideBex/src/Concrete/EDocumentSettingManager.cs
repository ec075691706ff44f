/*
 * Applies the same pattern to e-document settings. Each method forwards to the injected
 * IEDocumentSettingDal and wraps its return value in a success result. Any exception becomes an
 * error result holding the exception's ToString text, so callers check Success instead of
 * catching.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EDocumentSettingViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class EDocumentSettingManager : IEDocumentSettingService
    {
        private IEDocumentSettingDal _eDocumentSettingDal;
        public EDocumentSettingManager(IEDocumentSettingDal eDocumentSettingDal)
        {
            _eDocumentSettingDal = eDocumentSettingDal;
        }

        public IDataResult<EDocumentSetting> Add(EDocumentSetting eDocumentSetting)
        {
            try
            {
                return new SuccessDataResult<EDocumentSetting>(_eDocumentSettingDal.Add(eDocumentSetting));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentSetting>(exception.ToString());
            }
        }

        public IResult Delete(int eDocumentSettingId)
        {
            try
            {
                // Delete hands back the Dal's IResult unchanged, so its success flag and message
                // come from the Dal rather than from this class.
                return _eDocumentSettingDal.Delete(eDocumentSettingId);
            }
            catch (Exception exception)
            {

                return new ErrorResult(exception.ToString());
            }
        }

        public IDataResult<EDocumentSetting> Edit(EDocumentSetting eDocumentSetting)
        {
            try
            {
                // Edit maps to the Dal's Update, and the result carries whatever Update returns.
                return new SuccessDataResult<EDocumentSetting>(_eDocumentSettingDal.Update(eDocumentSetting));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentSetting>(exception.ToString());
            }
        }

        public IDataResult<EDocumentSetting> GetById(int eDocumentSettingId)
        {
            try
            {
                return new SuccessDataResult<EDocumentSetting>(_eDocumentSettingDal.GetById(eDocumentSettingId));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentSetting>(exception.ToString());
            }
        }

        public IDataResult<List<EDocumentSettingViewModel>> GetAll()
        {
            try
            {
                // GetAll takes no filter, so the list holds whatever the Dal's GetAll yields.
                // ToList runs inside the try, so errors while enumerating a deferred sequence are
                // also caught.
                return new SuccessDataResult<List<EDocumentSettingViewModel>>(_eDocumentSettingDal.GetAll().ToList());
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<EDocumentSettingViewModel>>(exception.ToString());
            }
        }
    }
}
