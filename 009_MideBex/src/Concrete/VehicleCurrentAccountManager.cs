/*
 * Provides add, edit, delete, get-by-id and list operations for vehicle current accounts, each a
 * single pass-through call to an injected data-access object. No method validates its input or
 * opens a transaction. Success values are wrapped in success results, and any exception becomes an
 * error result carrying the exception's full text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleCurrentAccountViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MideBex.Concrete
{
    public class VehicleCurrentAccountManager : IVehicleCurrentAccountService
    {
        public VehicleCurrentAccountManager(IVehicleCurrentAccountDal vehicleCurrentAccountDal)
        {
            _vehicleCurrentAccountDal = vehicleCurrentAccountDal;
        }

        /// <summary>
        /// Readonly, so the dependency chosen at construction stays fixed for the manager's
        /// lifetime.
        /// </summary>
        private readonly IVehicleCurrentAccountDal _vehicleCurrentAccountDal;
        public IDataResult<VehicleCurrentAccount> Add(VehicleCurrentAccount vehicleCurrentAccount)
        {
            try
            {
                // The success result wraps the object returned by the data layer, not the argument
                // passed in.
                return new SuccessDataResult<VehicleCurrentAccount>(_vehicleCurrentAccountDal.Add(vehicleCurrentAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleCurrentAccount>(ex.ToString());
            }
        }

        public IResult Delete(int vehicleCurrentAccountId)
        {
            try
            {
                // Returns the data layer's result directly. Only exceptions are translated here.
                return _vehicleCurrentAccountDal.Delete(vehicleCurrentAccountId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<VehicleCurrentAccount> Edit(VehicleCurrentAccount vehicleCurrentAccount)
        {
            try
            {
                return new SuccessDataResult<VehicleCurrentAccount>(_vehicleCurrentAccountDal.Update(vehicleCurrentAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<VehicleCurrentAccount> GetById(int vehicleCurrentAccountId)
        {
            try
            {
                // No existence check is made. If GetById returns null for an unknown Id, the
                // caller still receives a success result.
                return new SuccessDataResult<VehicleCurrentAccount>(_vehicleCurrentAccountDal.GetById(vehicleCurrentAccountId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleCurrentAccountViewModel>> GetAll()
        {
            try
            {
                // ToList materialises the sequence inside the try, so enumeration failures are
                // caught as well.
                return new SuccessDataResult<List<VehicleCurrentAccountViewModel>>(_vehicleCurrentAccountDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleCurrentAccountViewModel>>(ex.ToString());
            }
        }
    }
}
