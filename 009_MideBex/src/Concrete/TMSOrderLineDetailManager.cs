/*
 * Order line detail operations, each a thin pass-through to the injected detail DAL wrapped in a
 * try/catch that converts exceptions into error results with the full exception text. Add, Edit
 * and GetById return whatever entity the DAL hands back as success data, Delete forwards the DAL's
 * IResult, and GetAll returns the DAL's view model list.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.TMSOrderLineDetailViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSOrderLineDetailManager : ITMSOrderLineDetailService
    {
        /// <summary>
        /// Only dependency; assigned in the constructor and shared by all methods.
        /// </summary>
        private ITMSOrderLineDetailDal _tMSOrderLineDetailDal;

        public TMSOrderLineDetailManager(ITMSOrderLineDetailDal tMSOrderLineDetailDal)
        {
            _tMSOrderLineDetailDal = tMSOrderLineDetailDal;
        }

        public IDataResult<TMSOrderLineDetail> Add(TMSOrderLineDetail tMSOrderLineDetail)
        {
            try
            {
                return new SuccessDataResult<TMSOrderLineDetail>(_tMSOrderLineDetailDal.Add(tMSOrderLineDetail));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderLineDetail>(e.ToString());
            }
        }

        public IResult Delete(int tMSOrderLineDetailId)
        {
            try
            {
                // No wrapping: the DAL decides the success flag and message for a delete.
                return _tMSOrderLineDetailDal.Delete(tMSOrderLineDetailId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<TMSOrderLineDetail> Edit(TMSOrderLineDetail tMSOrderLineDetail)
        {
            try
            {
                // Update's return value, not the passed object, becomes the result data.
                return new SuccessDataResult<TMSOrderLineDetail>(_tMSOrderLineDetailDal.Update(tMSOrderLineDetail));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderLineDetail>(e.ToString());
            }
        }

        public IDataResult<TMSOrderLineDetail> GetById(int tMSOrderLineDetailId)
        {
            try
            {
                return new SuccessDataResult<TMSOrderLineDetail>(_tMSOrderLineDetailDal.GetById(tMSOrderLineDetailId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderLineDetail>(e.ToString());
            }
        }
        public IDataResult<List<TMSOrderLineDetailViewModel>> GetAll()
        {
            try
            {
                // ToList forces the DAL's sequence inside the try block, so errors while reading
                // rows are converted too.
                return new SuccessDataResult<List<TMSOrderLineDetailViewModel>>(_tMSOrderLineDetailDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSOrderLineDetailViewModel>>(e.ToString());
            }
        }
    }
}
