/*
 * Declares customer operations. Delete takes and returns the whole entity rather than an id, and
 * two list calls return either entities or view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CustomerViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICustomerService
    {
        IDataResult<Customer> GetById(int customerId);
        IDataResult<List<Customer>> GetAll();
        IDataResult<Customer> Add(Customer customer);
        IDataResult<Customer> Edit(Customer customer);
        IDataResult<Customer> Delete(Customer customer);
        IDataResult<List<CustomerViewModel>> ViewModelGetAll();
    }
}
