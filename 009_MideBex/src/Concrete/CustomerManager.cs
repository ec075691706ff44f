/*
 * Passes customers to and from the customer data-access object, wrapping the saved customer or the
 * list of customer view models in a success result; there is no try/catch, so data-layer
 * exceptions reach the caller.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CustomerViewModels;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class CustomerManager : ICustomerService
    {
        private ICustomerDal _customerDal;

        public CustomerManager(ICustomerDal customerDal)
        {
            _customerDal = customerDal;
        }

        public IDataResult<Customer> Add(Customer customer)
        {
            return new SuccessDataResult<Customer>(_customerDal.Add(customer));
        }

        public IDataResult<List<CustomerViewModel>> ViewModelGetAll()
        {
            return new SuccessDataResult<List<CustomerViewModel>>(_customerDal.GetAll().ToList());
        }
    }
}
