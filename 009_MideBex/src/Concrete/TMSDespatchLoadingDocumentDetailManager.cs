/*
 * A thin service layer over the despatch loading document detail data access object. Every method
 * forwards one call to that object and wraps the outcome in the shared result types. Any thrown
 * exception is caught and turned into an error result that carries the exception's full text, so
 * callers of this class see failures as results rather than exceptions.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentDetailViewModels;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentViewModels;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TMSDespatchLoadingDocumentDetailManager : ITMSDespatchLoadingDocumentDetailService
    {
        /// <summary>
        /// Set once by the constructor and used by every method; this class holds no other state.
        /// </summary>
        private ITMSDespatchLoadingDocumentDetailDal _tMSDespatchLoadingDocumentDetailDal;

        public TMSDespatchLoadingDocumentDetailManager(ITMSDespatchLoadingDocumentDetailDal tMSDespatchLoadingDocumentDetailDal)
        {
            _tMSDespatchLoadingDocumentDetailDal = tMSDespatchLoadingDocumentDetailDal;
        }

        public IDataResult<TMSDespatchLoadingDocumentDetail> Add(TMSDespatchLoadingDocumentDetail tMSDespatchLoadingDocumentDetail)
        {
            try
            {
                // Whatever the data access Add returns, typically the stored row with its
                // generated key, becomes Data; no validation is done at this layer.
                return new SuccessDataResult<TMSDespatchLoadingDocumentDetail>(
                    _tMSDespatchLoadingDocumentDetailDal.Add(tMSDespatchLoadingDocumentDetail));
            }
            catch (Exception exc)
            {
                // exc.ToString() puts the exception type, message, stack trace and any inner
                // exceptions into the result message, not just the short message.
                return new ErrorDataResult<TMSDespatchLoadingDocumentDetail>(exc.ToString());
            }
        }

        public IResult Delete(int tMSDespatchLoadingDocumentDetailId)
        {
            try
            {
                // The data access layer's own IResult is passed through unchanged, so a failure it
                // reports without throwing reaches the caller as is; only thrown exceptions become
                // an ErrorResult here.
                return _tMSDespatchLoadingDocumentDetailDal.Delete(tMSDespatchLoadingDocumentDetailId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        public IDataResult<TMSDespatchLoadingDocumentDetail> Edit(TMSDespatchLoadingDocumentDetail tMSDespatchLoadingDocumentDetail)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchLoadingDocumentDetail>(
                    _tMSDespatchLoadingDocumentDetailDal.Update(tMSDespatchLoadingDocumentDetail));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocumentDetail>(exc.ToString());
            }
        }

        public IDataResult<TMSDespatchLoadingDocumentDetail> GetById(int tMSDespatchLoadingDocumentDetailId)
        {
            try
            {
                // No null check is made on the returned row, so a missing id is not turned into an
                // error at this layer; callers should check Data as well as Success.
                return new SuccessDataResult<TMSDespatchLoadingDocumentDetail>(
                    _tMSDespatchLoadingDocumentDetailDal.GetById(tMSDespatchLoadingDocumentDetailId));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocumentDetail>(exc.ToString());
            }
        }

        public IDataResult<List<TMSDespatchLoadingDocumentDetailViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an exception raised while the data access
                // sequence is being enumerated is also caught and returned as an error result.
                return new SuccessDataResult<List<TMSDespatchLoadingDocumentDetailViewModel>>(
                    _tMSDespatchLoadingDocumentDetailDal.GetAll().ToList());
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<TMSDespatchLoadingDocumentDetailViewModel>>(exc.ToString());
            }
        }
    }
}
