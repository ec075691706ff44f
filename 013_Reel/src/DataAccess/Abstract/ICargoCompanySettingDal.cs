/*
 * Repository contract for CargoCompanySetting records, adding lookup by id, resolving a
 * CargoUserDto from a cargo company type, payment type and customer code, and listing cargo
 * providers.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.ViewModels.CargoCompanySettingViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICargoCompanySettingDal : IEntityRepository<CargoCompanySetting, CargoCompanySettingViewModel>
    {
        CargoCompanySetting GetById(int id);
        
        CargoUserDto GetCargoUser(int cargoCompanyType, int cargoPaymentType, string customerCode);

        List<CargoCompanyTypeDto> CargoProviders();
    }
}
