/*
 * Gives create, read, update, delete and listing access to integrator company settings by passing
 * each call to the injected data access object and wrapping the outcome in a result object. Every
 * method catches any exception and returns an error result holding the exception's full text, so
 * callers check Success instead of catching. Delete hands back the data layer's own IResult, while
 * the other methods wrap the returned entity or list in a success result. The list methods call
 * ToList inside the try block, so an error raised while the sequence is enumerated is caught there
 * too.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.EDocumentConnectors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class IntegratorCompanySettingManager : IIntegratorCompanySettingService
    {
        /// <summary>
        /// Set once by the constructor and used by every method; nothing here reassigns it.
        /// </summary>
        IIntegratorCompanySettingDal _integratorCompanySettingDal;
        public IntegratorCompanySettingManager(IIntegratorCompanySettingDal integratorCompanySettingDal)
        {
            _integratorCompanySettingDal = integratorCompanySettingDal;
        }
        public IDataResult<IntegratorCompanySetting> Add(IntegratorCompanySetting integratorCompanySetting)
        {
            try
            {
                // Success only means the data layer did not throw: the returned entity is wrapped
                // without any null or validity check.
                return new SuccessDataResult<IntegratorCompanySetting>(_integratorCompanySettingDal.Add(integratorCompanySetting));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<IntegratorCompanySetting>(e.ToString());
            }
        }

        public IResult Delete(int integratorCompanySettingId)
        {
            try
            {
                // The data layer's result goes back unchanged, so a delete it reports as failed
                // without throwing keeps its own status and message.
                return _integratorCompanySettingDal.Delete(integratorCompanySettingId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<IntegratorCompanySetting> Edit(IntegratorCompanySetting integratorCompanySetting)
        {
            try
            {
                return new SuccessDataResult<IntegratorCompanySetting>(_integratorCompanySettingDal.Update(integratorCompanySetting));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<IntegratorCompanySetting>(e.ToString());
            }
        }

        public IDataResult<IntegratorCompanySetting> GetById(int integratorCompanySettingId)
        {
            try
            {
                // An id that matches nothing still yields a success result around whatever GetById
                // returned, so callers must check Data as well as Success.
                return new SuccessDataResult<IntegratorCompanySetting>(_integratorCompanySettingDal.GetById(integratorCompanySettingId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<IntegratorCompanySetting>(e.ToString());
            }
        }

        public IDataResult<List<Reel.Entities.ViewModels.IntegratorCompanySettingViewModels.IntegratorCompanySettingViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<Reel.Entities.ViewModels.IntegratorCompanySettingViewModels.IntegratorCompanySettingViewModel>>(_integratorCompanySettingDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.IntegratorCompanySettingViewModels.IntegratorCompanySettingViewModel>>(e.ToString());
            }
        }
        public IDataResult<List<EInvoiceIntegratorCompanySettingResponse>> GetAllEInvoiceIntegratorCompanySettings(EInvoiceIntegratorCompanySettingRequest parameter)
        {
            try
            {
                // The request goes to the data layer unchanged; any filtering by its fields
                // happens there.
                return new SuccessDataResult<List<EInvoiceIntegratorCompanySettingResponse>>(_integratorCompanySettingDal.GetAllEInvoiceIntegratorCompanySettings(parameter).ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<EInvoiceIntegratorCompanySettingResponse>>(e.ToString());

            }
        }
    }
}
