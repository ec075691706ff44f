/*
 * Handles consumer address records by forwarding create, read, update, delete and list calls to
 * the injected address data access object and wrapping each outcome in a result object. Each
 * method catches any exception and returns an error result whose message is the exception's full
 * ToString text, which includes its type, message and stack trace, instead of a fixed message.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ConsumerAddressViewModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MideBex.Concrete
{
    public class ConsumerAddressManager : IConsumerAddressService
    {
        IConsumerAddressDal _consumerAddressDal;

        public ConsumerAddressManager(IConsumerAddressDal consumerAddressDal)
        {
            _consumerAddressDal = consumerAddressDal;
        }


        #region CrudOperations
        public IDataResult<ConsumerAddress> Add(ConsumerAddress consumerAddress)
        {
            try
            {
                return new SuccessDataResult<ConsumerAddress>(_consumerAddressDal.Add(consumerAddress));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerAddress>(ex.ToString());
            }
        }

        public IResult Delete(int consumerAddressId)
        {
            try
            {
                // The data layer's result is returned as is, so its success flag and message come
                // straight from that layer.
                return _consumerAddressDal.Delete(consumerAddressId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<ConsumerAddress> Edit(ConsumerAddress consumerAddress)
        {
            try
            {
                return new SuccessDataResult<ConsumerAddress>(_consumerAddressDal.Update(consumerAddress));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerAddress>(ex.ToString());
            }
        }

        public IDataResult<ConsumerAddress> GetById(int consumerAddressId)
        {
            try
            {
                // If the data layer returns null, the result is still a success, with Data set to
                // null.
                return new SuccessDataResult<ConsumerAddress>(_consumerAddressDal.GetById(consumerAddressId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerAddress>(ex.ToString());
            }
        }

        public IDataResult<List<ConsumerAddressViewModel>> GetAll()
        {
            try
            {
                // The list is built inside the try, so errors raised during enumeration are caught
                // too.
                return new SuccessDataResult<List<ConsumerAddressViewModel>>(_consumerAddressDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ConsumerAddressViewModel>>(ex.ToString());
            }
        }
        #endregion
    }
}
