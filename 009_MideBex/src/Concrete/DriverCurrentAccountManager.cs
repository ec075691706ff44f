/*
 * Adapts the driver-current-account data-access object to the result types: each operation calls
 * the data layer once and wraps what comes back in a success result. If anything throws, it
 * returns an error result holding the exception's full text instead. GetAll turns the view models
 * into a list, and Delete returns the data layer's own result unchanged.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DriverCurrentAccountViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class DriverCurrentAccountManager : IDriverCurrentAccountService
    {
        private IDriverCurrentAccountDal _driverCurrentAccountDal;

        public DriverCurrentAccountManager(IDriverCurrentAccountDal driverCurrentAccountDal)
        {
            _driverCurrentAccountDal = driverCurrentAccountDal;
        }

        public IDataResult<DriverCurrentAccount> Add(DriverCurrentAccount driverCurrentAccount)
        {
            try
            {
                // The result carries the object the data layer's Add returns, not the argument,
                // and its value is not checked.
                return new SuccessDataResult<DriverCurrentAccount>(_driverCurrentAccountDal.Add(driverCurrentAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DriverCurrentAccount>(ex.ToString());
            }
        }

        public IResult Delete(int driverCurrentAccountId)
        {
            try
            {
                // The data layer's IResult reports whether the delete succeeded; only a thrown
                // exception is converted here.
                return _driverCurrentAccountDal.Delete(driverCurrentAccountId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<DriverCurrentAccount> Edit(DriverCurrentAccount driverCurrentAccount)
        {
            try
            {
                // Edit maps to the data layer's Update and wraps whatever that returns.
                return new SuccessDataResult<DriverCurrentAccount>(_driverCurrentAccountDal.Update(driverCurrentAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DriverCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<DriverCurrentAccount> GetById(int driverCurrentAccountId)
        {
            try
            {
                return new SuccessDataResult<DriverCurrentAccount>(_driverCurrentAccountDal.GetById(driverCurrentAccountId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DriverCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<List<DriverCurrentAccountViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors during enumeration are caught too; no rows
                // gives a success result with an empty list.
                return new SuccessDataResult<List<DriverCurrentAccountViewModel>>(_driverCurrentAccountDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<DriverCurrentAccountViewModel>>(ex.ToString());
            }
        }
    }
}
