/*
 * Declares data access for fuel discount rates: the generic repository plus a fetch by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.FuelDiscountRateViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IFuelDiscountRateDal : IEntityRepository<FuelDiscountRate, FuelDiscountRateViewModel>
    {
        FuelDiscountRate GetById(int id);
    }
}
