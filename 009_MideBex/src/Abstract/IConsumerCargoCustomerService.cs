/*
 * Contract for ConsumerCargoCustomer records: get, add, edit and delete by id, a view-model list,
 * and a lookup that yields a consumer id.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ConsumerCargoCustomerViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IConsumerCargoCustomerService
    {
        IDataResult<ConsumerCargoCustomer> GetById(int consumerCargoCustomerId);
        IDataResult<ConsumerCargoCustomer> Add(ConsumerCargoCustomer consumerCargoCustomer);
        IDataResult<ConsumerCargoCustomer> Edit(ConsumerCargoCustomer consumerCargoCustomer);
        IResult Delete(int consumerCargoCustomerId);
        IDataResult<List<ConsumerCargoCustomerViewModel>> GetAll();
        /// <summary>
        /// Keyed by a cargo company type and a customer id string, and the nullable int inside the
        /// result leaves room for no consumer id.
        /// </summary>
        IDataResult<int?> GetConsumerId(int cargoCompanyType, string cargoCustomerId);
    }
}
