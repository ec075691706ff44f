/*
 * Exposes create, read, update, delete and list operations for despatch editing reasons by handing
 * each call to the data access object and wrapping the outcome in a result type. No validation is
 * done here, and any exception becomes an error result carrying the exception's full text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchEditingReasonViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSDespatchEditingReasonManager : ITMSDespatchEditingReasonService
    {
        ITMSDespatchEditingReasonDal _tMSDespatchEditingReasonDal;
        public TMSDespatchEditingReasonManager(ITMSDespatchEditingReasonDal tMSDespatchEditingReasonDal)
        {
            _tMSDespatchEditingReasonDal = tMSDespatchEditingReasonDal;
        }

        public IDataResult<TMSDespatchEditingReason> Add(TMSDespatchEditingReason tMSDespatchEditingReason)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchEditingReason>(_tMSDespatchEditingReasonDal.Add(tMSDespatchEditingReason));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSDespatchEditingReason>(e.ToString());
            }

        }

        /// <summary>
        /// The data layer's result is returned as it is, so a failure reported without an exception
        /// passes through unchanged.
        /// </summary>
        public IResult Delete(int tMSDespatchEditingReasonId)
        {
            try
            {
                return _tMSDespatchEditingReasonDal.Delete(tMSDespatchEditingReasonId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }

        }

        public IDataResult<TMSDespatchEditingReason> Edit(TMSDespatchEditingReason tMSDespatchEditingReason)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchEditingReason>(_tMSDespatchEditingReasonDal.Update(tMSDespatchEditingReason));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSDespatchEditingReason>(e.ToString());
            }
        }

        /// <summary>
        /// Whatever GetById returns, including null, is wrapped as a success.
        /// </summary>
        public IDataResult<TMSDespatchEditingReason> GetById(int tMSDespatchEditingReasonId)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchEditingReason>(_tMSDespatchEditingReasonDal.GetById(tMSDespatchEditingReasonId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSDespatchEditingReason>(e.ToString());
            }

        }

        public IDataResult<List<TMSDespatchEditingReasonViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors raised while enumerating the data layer's
                // sequence are caught here too.
                return new SuccessDataResult<List<TMSDespatchEditingReasonViewModel>>(_tMSDespatchEditingReasonDal.GetAll().ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSDespatchEditingReasonViewModel>>(e.ToString());
            }
        }

    }
}
