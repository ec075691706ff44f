/*
 * Repository contract for ConsumerCargoCustomer records, adding lookup by id and a consumer id,
 * which may be null, resolved from cargo company type and customer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ConsumerCargoCustomerViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IConsumerCargoCustomerDal : IEntityRepository<ConsumerCargoCustomer, ConsumerCargoCustomerViewModel>
    {
        ConsumerCargoCustomer GetById(int id);

        int? GetConsumerId(int cargoCompanyType, string cargoCustomerId);
    }
}
