/*
 * Exposes cargo company setting operations as result objects by forwarding each call to the
 * injected data-access object. Each method makes one data call inside a try block. A returned
 * value becomes a success result, and any exception becomes an error result carrying the
 * exception's full ToString text. Besides create, read, update and delete, it passes through a
 * cargo user lookup and the list of cargo providers. The only state is the data-access reference,
 * so the methods can be called in any order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.ViewModels.CargoCompanySettingViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class CargoCompanySettingManager : ICargoCompanySettingService
    {
        /// <summary>
        /// Assigned only in the constructor and not null-checked; if it is null, each method's call
        /// throws, and that exception is caught and returned as an error result.
        /// </summary>
        ICargoCompanySettingDal _cargoCompanySettingDal;

        public CargoCompanySettingManager(ICargoCompanySettingDal cargoCompanySettingDal)
        {
            _cargoCompanySettingDal = cargoCompanySettingDal;
        }

        public IDataResult<CargoCompanySetting> Add(CargoCompanySetting cargoCompanySetting)
        {

            try
            {
                return new SuccessDataResult<CargoCompanySetting>(_cargoCompanySettingDal.Add(cargoCompanySetting));
            }
            catch (Exception ex)
            {
                // The error message holds the exception type, message and stack trace, since
                // ex.ToString() is used rather than the message alone.
                return new ErrorDataResult<CargoCompanySetting>(ex.ToString());
            }

        }

        public IResult Delete(int cargoCompanySettingId)
        {
            try
            {
                // Returns the data layer's own IResult as is, so that layer decides how a missing
                // id is reported; this method only converts thrown exceptions.
                return _cargoCompanySettingDal.Delete(cargoCompanySettingId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<CargoCompanySetting> Edit(CargoCompanySetting cargoCompanySetting)
        {
            try
            {
                return new SuccessDataResult<CargoCompanySetting>(_cargoCompanySettingDal.Update(cargoCompanySetting));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CargoCompanySetting>(ex.ToString());
            }
        }


        public IDataResult<CargoCompanySetting> GetById(int cargoCompanySettingId)
        {
            try
            {
                // No null check is made, so a null returned for an unknown id would be wrapped as
                // a success result.
                return new SuccessDataResult<CargoCompanySetting>(_cargoCompanySettingDal.GetById(cargoCompanySettingId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CargoCompanySetting>(ex.ToString());
            }
        }

        public IDataResult<List<CargoCompanySettingViewModel>> GetAll()
        {
            try
            {
                // Calling ToList inside the try means any deferred enumeration happens here, so
                // its exceptions are caught too.
                return new SuccessDataResult<List<CargoCompanySettingViewModel>>(_cargoCompanySettingDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CargoCompanySettingViewModel>>(ex.ToString());
            }
        }

        public IDataResult<CargoUserDto> GetCargoUser(int cargoCompanyType, int cargoPaymentType, string customerCode)
        {
            try
            {
                // All three arguments pass through unchanged, with no validation, so a null or
                // empty customerCode reaches the data layer as given.
                return new SuccessDataResult<CargoUserDto>(_cargoCompanySettingDal.GetCargoUser(cargoCompanyType, cargoPaymentType, customerCode));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CargoUserDto>(ex.ToString());
            }
        }

        public IDataResult<List<CargoCompanyTypeDto>> CargoProviders()
        {
            try
            {
                // Unlike GetAll, there is no ToList call; the list from the data layer is wrapped
                // directly.
                return new SuccessDataResult<List<CargoCompanyTypeDto>>(_cargoCompanySettingDal.CargoProviders());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CargoCompanyTypeDto>>(ex.ToString());
            }
        }

    }
}
