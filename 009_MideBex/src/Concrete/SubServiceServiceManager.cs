/*
 * Offers add, delete, update, single lookup and list operations for SubServiceService records by
 * forwarding each call to the injected data-access object and packaging the outcome in a result
 * object. Each method makes one data-access call inside a try block, so an exception becomes an
 * error result holding the exception's text instead of reaching the caller. No state is kept
 * besides the data-access reference, so calls can come in any order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class SubServiceServiceManager : ISubServiceServiceService
    {
        /// <summary>
        /// Set once by the constructor and read by every method; a null passed in would only show
        /// up when a method runs, as an error result from that method's catch.
        /// </summary>
        private ISubServiceServiceDal _subServiceServiceDal;

        public SubServiceServiceManager(ISubServiceServiceDal subServiceServiceDal)
        {
            _subServiceServiceDal = subServiceServiceDal;
        }

        public IDataResult<SubServiceService> Add(SubServiceService subServiceService)
        {
            try
            {
                return new SuccessDataResult<SubServiceService>(_subServiceServiceDal.Add(subServiceService));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SubServiceService>(ex.ToString());
            }
        }

        public IResult Delete(int subServiceServiceId)
        {
            try
            {
                // The data-access result is returned unchanged, so whether the delete counts as
                // success is decided by the data-access layer, not here.
                return _subServiceServiceDal.Delete(subServiceServiceId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<SubServiceService> Edit(SubServiceService subServiceService)
        {
            try
            {
                return new SuccessDataResult<SubServiceService>(_subServiceServiceDal.Update(subServiceService));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SubServiceService>(ex.ToString());
            }
        }

        public IDataResult<SubServiceService> GetById(int subServiceServiceId)
        {
            try
            {
                return new SuccessDataResult<SubServiceService>(_subServiceServiceDal.GetById(subServiceServiceId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SubServiceService>(ex.ToString());
            }
        }

        public IDataResult<List<SubServiceServiceViewModel>> GetAll()
        {
            try
            {
                // Calling ToList inside the try means an exception raised while the rows are
                // enumerated is also caught and turned into an error result.
                return new SuccessDataResult<List<SubServiceServiceViewModel>>(_subServiceServiceDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<SubServiceServiceViewModel>>(ex.ToString());
            }
        }
    }

}
