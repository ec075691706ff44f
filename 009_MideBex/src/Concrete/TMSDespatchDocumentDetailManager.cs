/*
 * Forwards create, read, update and delete for TMSDespatchDocumentDetail rows to one data-access
 * field. Results are wrapped in SuccessDataResult, and any exception becomes an error result with
 * ex.ToString(). Nothing is validated or combined here.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchDocumentDetailViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSDespatchDocumentDetailManager : ITMSDespatchDocumentDetailService
    {
        ITMSDespatchDocumentDetailDal _tMSDespatchDocumentDetailDal;
        public TMSDespatchDocumentDetailManager(ITMSDespatchDocumentDetailDal tMSDespatchDocumentDetailDal)
        {
            _tMSDespatchDocumentDetailDal = tMSDespatchDocumentDetailDal;
        }

        public IDataResult<TMSDespatchDocumentDetail> Add(TMSDespatchDocumentDetail tMSDespatchDocumentDetail)
        {
            try
            {
                // The entity returned by the DAL's Add is wrapped, not the argument, so any fields
                // the store fills in reach the caller through Data.
                return new SuccessDataResult<TMSDespatchDocumentDetail>(_tMSDespatchDocumentDetailDal.Add(tMSDespatchDocumentDetail));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchDocumentDetail>(ex.ToString());
            }
        }

        public IResult Delete(int tMSDespatchDocumentDetailId)
        {
            try
            {
                // The DAL's IResult is passed back unchanged; only a thrown exception becomes an
                // ErrorResult here.
                return _tMSDespatchDocumentDetailDal.Delete(tMSDespatchDocumentDetailId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSDespatchDocumentDetail> Edit(TMSDespatchDocumentDetail tMSDespatchDocumentDetail)
        {
            try
            {
                // Update's return value becomes Data, and no existence check runs before the
                // update.
                return new SuccessDataResult<TMSDespatchDocumentDetail>(_tMSDespatchDocumentDetailDal.Update(tMSDespatchDocumentDetail));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchDocumentDetail>(ex.ToString());
            }
        }

        public IDataResult<TMSDespatchDocumentDetail> GetById(int tMSDespatchDocumentDetailId)
        {
            try
            {
                // The DAL result is wrapped as success without a null check.
                return new SuccessDataResult<TMSDespatchDocumentDetail>(_tMSDespatchDocumentDetailDal.GetById(tMSDespatchDocumentDetailId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchDocumentDetail>(ex.ToString());
            }
        }

        public IDataResult<List<TMSDespatchDocumentDetailViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates the view-model rows inside the try, so an error raised while
                // reading them also ends as an ErrorDataResult.
                return new SuccessDataResult<List<TMSDespatchDocumentDetailViewModel>>(_tMSDespatchDocumentDetailDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchDocumentDetailViewModel>>(ex.ToString());
            }
        }
    }
}
