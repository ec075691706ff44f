/*
 * Wraps each TMS contract detail data-access call in a result object, so callers check Success
 * instead of catching exceptions. Add, Edit and GetById wrap the entity the DAL returns in a
 * SuccessDataResult. Delete passes the DAL's own result through. Any exception becomes an
 * ErrorDataResult or ErrorResult whose message is the exception's full ToString text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSContractDetailViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSContractDetailManager : ITMSContractDetailService
    {
        /// <summary>
        /// Set once by the constructor and shared by every method.
        /// </summary>
        ITMSContractDetailDal _tMSContractDetailDal;
        public TMSContractDetailManager(ITMSContractDetailDal tMSContractDetailDal)
        {
            _tMSContractDetailDal = tMSContractDetailDal;
        }

        public IDataResult<TMSContractDetail> Add(TMSContractDetail tMSContractDetail)
        {
            try
            {

                return new SuccessDataResult<TMSContractDetail>(_tMSContractDetailDal.Add(tMSContractDetail));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContractDetail>(e.ToString());
            }
        }

        /// <summary>
        /// The DAL's IResult is returned as it is, so its Success flag and message decide the
        /// outcome; only an exception is turned into an ErrorResult here.
        /// </summary>
        public IResult Delete(int tMSContractDetailId)
        {
            try
            {
                return _tMSContractDetailDal.Delete(tMSContractDetailId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());

            }
        }

        public IDataResult<TMSContractDetail> Edit(TMSContractDetail tMSContractDetail)
        {
            try
            {
                return new SuccessDataResult<TMSContractDetail>(_tMSContractDetailDal.Update(tMSContractDetail));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContractDetail>(e.ToString());
            }
        }

        public IDataResult<TMSContractDetail> GetById(int tMSContractDetailId)
        {
            try
            {
                return new SuccessDataResult<TMSContractDetail>(_tMSContractDetailDal.GetById(tMSContractDetailId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContractDetail>(e.ToString());
            }
        }

        /// <summary>
        /// ToList runs the DAL query inside the try, so a failure while reading rows is also caught
        /// and reported.
        /// </summary>
        public IDataResult<List<TMSContractDetailViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<TMSContractDetailViewModel>>(_tMSContractDetailDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSContractDetailViewModel>>(e.ToString());
            }
        }
    }
}
