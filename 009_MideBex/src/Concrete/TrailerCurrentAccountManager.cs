/*
 * Passes trailer current account operations straight to ITrailerCurrentAccountDal and turns the
 * outcomes into result objects. Add, Edit, GetById and GetAll wrap the DAL's return value in a
 * SuccessDataResult, while Delete hands back the DAL's own IResult. Every method catches any
 * exception and returns it as an error result, so callers must inspect the returned result instead
 * of relying on exceptions. No validation happens here, and null or unknown input goes to the DAL
 * as given.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TrailerCurrentAccountViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TrailerCurrentAccountManager : ITrailerCurrentAccountService
    {
        /// <summary>
        /// Injected once through the constructor and used by every method, and the class holds
        /// nothing else.
        /// </summary>
        ITrailerCurrentAccountDal _trailerCurrentAccountDal;

        public TrailerCurrentAccountManager(ITrailerCurrentAccountDal trailerCurrentAccountDal)
        {
            _trailerCurrentAccountDal = trailerCurrentAccountDal;
        }

        public IDataResult<TrailerCurrentAccount> Add(TrailerCurrentAccount trailerCurrentAccount)
        {
            try
            {
                return new SuccessDataResult<TrailerCurrentAccount>(_trailerCurrentAccountDal.Add(trailerCurrentAccount));
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the error
                // text.
                return new ErrorDataResult<TrailerCurrentAccount>(ex.ToString());
            }
        }

        public IResult Delete(int trailerCurrentAccountId)
        {
            try
            {
                // No wrapping happens here: the DAL's IResult is returned as is, and only a thrown
                // exception becomes an ErrorResult.
                return _trailerCurrentAccountDal.Delete(trailerCurrentAccountId);

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }

        }

        public IDataResult<TrailerCurrentAccount> Edit(TrailerCurrentAccount trailerCurrentAccount)
        {
            try
            {
                return new SuccessDataResult<TrailerCurrentAccount>(_trailerCurrentAccountDal.Update(trailerCurrentAccount));

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TrailerCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<TrailerCurrentAccount> GetById(int trailerCurrentAccountId)
        {
            try
            {
                // Nothing checks for a missing record here, and the DAL's return value is wrapped
                // as is.
                return new SuccessDataResult<TrailerCurrentAccount>(_trailerCurrentAccountDal.GetById(trailerCurrentAccountId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TrailerCurrentAccount>(ex.ToString());
            }
        }

        public IDataResult<List<TrailerCurrentAccountViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an error raised while the DAL's sequence is
                // enumerated is caught too.
                return new SuccessDataResult<List<TrailerCurrentAccountViewModel>>(_trailerCurrentAccountDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TrailerCurrentAccountViewModel>>(ex.ToString());
            }
        }
    }
}
