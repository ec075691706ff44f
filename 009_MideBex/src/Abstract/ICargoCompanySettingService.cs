/*
 * Contract for cargo company settings: get, add, edit and delete by id, a view-model list, and two
 * more reads that return a cargo user and the providers as CargoCompanyTypeDto rows.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.ViewModels.CargoCompanySettingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICargoCompanySettingService
    {
        IDataResult<CargoCompanySetting> GetById(int cargoCompanySettingId);
        IDataResult<CargoCompanySetting> Add(CargoCompanySetting cargoCompanySetting);
        IDataResult<CargoCompanySetting> Edit(CargoCompanySetting cargoCompanySetting);
        IResult Delete(int cargoCompanySettingId);
        IDataResult<List<CargoCompanySettingViewModel>> GetAll();
        /// <summary>
        /// The cargo user is chosen by three inputs together: company type and payment type as
        /// ints, and a customer code string.
        /// </summary>
        IDataResult<CargoUserDto> GetCargoUser(int cargoCompanyType, int cargoPaymentType, string customerCode);
        IDataResult<List<CargoCompanyTypeDto>> CargoProviders();
    }
}
