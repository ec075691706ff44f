/*
 * Manages consumer cargo customer records and maps a cargo company type plus a cargo customer id
 * to a consumer id. Each method forwards to the injected data access object and, on any exception,
 * returns an error result carrying the exception's full ToString text. Most methods wrap the data
 * layer's return in a success result. Delete instead passes through the data layer's own result.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ConsumerAddressViewModels;
using Reel.Entities.ViewModels.ConsumerCargoCustomerViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ConsumerCargoCustomerManager : IConsumerCargoCustomerService
    {
        /// <summary>
        /// This is the only dependency, set in the constructor and nowhere else.
        /// </summary>
        IConsumerCargoCustomerDal _consumerCargoCustomerDal;

        public ConsumerCargoCustomerManager(IConsumerCargoCustomerDal consumerCargoCustomerDal)
        {
            _consumerCargoCustomerDal = consumerCargoCustomerDal;
        }


        #region CrudOperations
        public IDataResult<ConsumerCargoCustomer> Add(ConsumerCargoCustomer consumerCargoCustomer)
        {
            try
            {
                return new SuccessDataResult<ConsumerCargoCustomer>(_consumerCargoCustomerDal.Add(consumerCargoCustomer));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerCargoCustomer>(ex.ToString());
            }
        }

        public IResult Delete(int consumerCargoCustomerId)
        {
            try
            {
                // Success or failure of the delete itself is decided by the data layer. This
                // method only adds exception handling.
                return _consumerCargoCustomerDal.Delete(consumerCargoCustomerId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<ConsumerCargoCustomer> Edit(ConsumerCargoCustomer consumerCargoCustomer)
        {
            try
            {
                return new SuccessDataResult<ConsumerCargoCustomer>(_consumerCargoCustomerDal.Update(consumerCargoCustomer));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerCargoCustomer>(ex.ToString());
            }
        }

        public IDataResult<ConsumerCargoCustomer> GetById(int consumerCargoCustomerId)
        {
            try
            {
                // If the data layer returns null, the caller gets a success with null Data, not an
                // error.
                return new SuccessDataResult<ConsumerCargoCustomer>(_consumerCargoCustomerDal.GetById(consumerCargoCustomerId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerCargoCustomer>(ex.ToString());
            }
        }

        public IDataResult<List<ConsumerCargoCustomerViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so any error raised while enumerating is also turned
                // into an error result.
                return new SuccessDataResult<List<ConsumerCargoCustomerViewModel>>(_consumerCargoCustomerDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ConsumerCargoCustomerViewModel>>(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The lookup uses cargoCompanyType and cargoCustomerId together. A null id from the data
        /// layer comes back as a success with null Data, while a thrown exception gives Success
        /// false, so the caller can tell no-match apart from failure.
        /// </summary>
        public IDataResult<int?> GetConsumerId(int cargoCompanyType, string cargoCustomerId)
        {
            try
            {
                return new SuccessDataResult<int?>(_consumerCargoCustomerDal.GetConsumerId(cargoCompanyType, cargoCustomerId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<int?>(ex.ToString());
            }
        }
    }
}
