/*
 * Offers create, read, update and delete for vehicle brands, plus a grid lookup, all over one
 * injected data-access object. Each method makes a single call to it with no transaction. A thrown
 * exception is converted into an error result whose message is the exception's ToString output,
 * and successful calls return their data in a success result.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MideBex.Concrete
{
    public class VehicleBrandManager : IVehicleBrandService
    {
        public VehicleBrandManager(IVehicleBrandDal vehicleBrandDal)
        {
            _vehicleBrandDal = vehicleBrandDal;
        }

        /// <summary>
        /// Readonly and set only in the constructor, so every method uses the same dependency for
        /// the manager's lifetime.
        /// </summary>
        private readonly IVehicleBrandDal _vehicleBrandDal;
        public IDataResult<VehicleBrand> Add(VehicleBrand vehicleBrand)
        {
            try
            {
                return new SuccessDataResult<VehicleBrand>(_vehicleBrandDal.Add(vehicleBrand));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleBrand>(ex.ToString());
            }
        }

        public IResult Delete(int vehicleBrandId)
        {
            try
            {
                // The data layer's own IResult is returned unchanged on a normal return. The catch
                // covers exceptions only.
                return _vehicleBrandDal.Delete(vehicleBrandId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<VehicleBrand> Edit(VehicleBrand vehicleBrand)
        {
            try
            {
                // Edit wraps whatever Update hands back as a success, even if that value is null.
                return new SuccessDataResult<VehicleBrand>(_vehicleBrandDal.Update(vehicleBrand));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleBrand>(ex.ToString());
            }
        }

        public IDataResult<VehicleBrand> GetById(int vehicleBrandId)
        {
            try
            {
                return new SuccessDataResult<VehicleBrand>(_vehicleBrandDal.GetById(vehicleBrandId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleBrand>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleBrandViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<VehicleBrandViewModel>>(_vehicleBrandDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleBrandViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleBrandGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Calling ToList here runs any deferred query while still inside the try. Its
                // errors therefore come back as an error result rather than escaping to the caller
                // during enumeration.
                return new SuccessDataResult<List<VehicleBrandGridLookupViewModel>>
                        (_vehicleBrandDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleBrandGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
