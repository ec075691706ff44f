/*
 * Manages TMSBlackListCurrentAccount records by passing add, delete, update, lookup and list
 * requests to the injected data-access object and wrapping each answer in a success or error
 * result. Every method catches any exception from its data-access call and returns an error result
 * carrying the exception's ToString text, which includes the type, message and stack trace. The
 * data-access reference is the only state shared by the methods.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListCurrentAccountViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSBlackListCurrentAccountManager : ITMSBlackListCurrentAccountService
    {
        private ITMSBlackListCurrentAccountDal _tMSBlackListCurrentAccountDal;

        public TMSBlackListCurrentAccountManager(ITMSBlackListCurrentAccountDal tMSBlackListCurrentAccountDal)
        {
            _tMSBlackListCurrentAccountDal = tMSBlackListCurrentAccountDal;
        }

        public IDataResult<TMSBlackListCurrentAccount> Add(TMSBlackListCurrentAccount tMSBlackListCurrentAccount)
        {
            try
            {
                // The success result carries the entity returned by the data-access Add, not the
                // argument passed in, so callers should read values from the result's data.
                return new SuccessDataResult<TMSBlackListCurrentAccount>(_tMSBlackListCurrentAccountDal.Add(tMSBlackListCurrentAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListCurrentAccount>(ex.ToString());
            }
        }

        public IResult Delete(int tMSBlackListCurrentAccountId)
        {
            try
            {
                // Unlike the other methods, this one returns the data-access IResult directly
                // instead of wrapping it.
                return _tMSBlackListCurrentAccountDal.Delete(tMSBlackListCurrentAccountId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListCurrentAccount> Edit(TMSBlackListCurrentAccount tMSBlackListCurrentAccount)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListCurrentAccount>(_tMSBlackListCurrentAccountDal.Update(tMSBlackListCurrentAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListCurrentAccount> GetById(int tMSBlackListCurrentAccountId)
        {
            try
            {
                // A lookup that finds nothing but does not throw still produces a success result,
                // carrying whatever value the data-access layer returned.
                return new SuccessDataResult<TMSBlackListCurrentAccount>(_tMSBlackListCurrentAccountDal.GetById(tMSBlackListCurrentAccountId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<List<TMSBlackListCurrentAccountViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors during enumeration are caught here.
                return new SuccessDataResult<List<TMSBlackListCurrentAccountViewModel>>(_tMSBlackListCurrentAccountDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSBlackListCurrentAccountViewModel>>(ex.ToString());
            }
        }
    }

}
