/*
 * Wraps the address data-access object in the result pattern. Each method forwards to the injected
 * IAddressDal and returns its outcome as a success or error result, so callers check a result
 * instead of catching exceptions. An exception from the data layer is caught, and its full
 * ex.ToString() text, stack trace included, becomes the error message. Add, Edit and GetById
 * report success for whatever the data layer returns. Delete passes the data layer's own IResult
 * through unchanged.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.AddressViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class AddressManager : IAddressService
    {
        /// <summary>
        /// Set once by the constructor from the container, and used by every method.
        /// </summary>
        IAddressDal _addressDal;
        public AddressManager(IAddressDal addressDal)
        {
            _addressDal = addressDal;
        }

        public IDataResult<Address> Add(Address addres)
        {
            try
            {
                return new SuccessDataResult<Address>(_addressDal.Add(addres));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Address>(ex.ToString());
            }
            
        }

        public IResult Delete(int addresId)
        {
        try
            {
                return _addressDal.Delete(addresId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
            
        }

        public IDataResult<Address> Edit(Address addres)
        {
             try
            {
                return new SuccessDataResult<Address>(_addressDal.Update(addres));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Address>(ex.ToString());
            }
            
        }

        public IDataResult<Address> GetById(int addresId)
        {
           try
            {
                return new SuccessDataResult<Address>(_addressDal.GetById(addresId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Address>(ex.ToString());
            }
            
        }

        

        public IDataResult<List<AddressViewModel>>GetAll()
        {
            try
            {
                // ToList runs inside the try, so a failure while enumerating the rows also becomes
                // an error result rather than escaping to the caller.
                return new SuccessDataResult<List<AddressViewModel>>(_addressDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<AddressViewModel>>(ex.ToString());
            }
        }
    }
}
