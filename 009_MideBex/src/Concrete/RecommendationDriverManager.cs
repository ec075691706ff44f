/*
 * Manages RecommendationDriver records by forwarding add, delete, edit, lookup and list calls to
 * the injected data-access object. Each call catches any exception and returns an error result
 * holding e.ToString(), and wraps a normal return as success. The single-record lookup calls the
 * DAL's GetByDriverId rather than a GetById method. The data-access reference is the only state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationDriverViewModels;

namespace MideBex.Concrete
{
    public class RecommendationDriverManager : IRecommendationDriverService
    {
        /// <summary>
        /// Set only in the constructor and never null-checked; a null DAL turns each call into an
        /// error result.
        /// </summary>
        IRecommendationDriverDal _recommendationDriverDal;

        public RecommendationDriverManager(IRecommendationDriverDal recommendationDriverDal)
        {
            _recommendationDriverDal = recommendationDriverDal;
        }

      

        public IDataResult<RecommendationDriver> Add(RecommendationDriver recommendationDriver)
        {
            try
            {
                return new SuccessDataResult<RecommendationDriver>(_recommendationDriverDal.Add(recommendationDriver));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<RecommendationDriver>(e.ToString());
            }
        }

        public IResult Delete(int recommendationDriverId)
        {
            try
            {
                // Passes the DAL's IResult back unchanged; only exceptions are converted here.
                return _recommendationDriverDal.Delete(recommendationDriverId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<RecommendationDriver> Edit(RecommendationDriver recommendationDriver)
        {
            try
            {
                return new SuccessDataResult<RecommendationDriver>(_recommendationDriverDal.Update(recommendationDriver));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<RecommendationDriver>(e.ToString());
            }
        }

        public IDataResult<RecommendationDriver> GetById(int recommendationDriverId)
        {
            try
            {
                // The id parameter is handed to the DAL's GetByDriverId lookup, so its meaning
                // follows that method rather than the parameter name.
                return new SuccessDataResult<RecommendationDriver>(_recommendationDriverDal.GetByDriverId(recommendationDriverId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<RecommendationDriver>(e.ToString());
            }
        }

        public IDataResult<List<RecommendationDriverViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, keeping errors from a deferred query within this
                // method's error result.
                return new SuccessDataResult<List<RecommendationDriverViewModel>>(_recommendationDriverDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<RecommendationDriverViewModel>>(e.ToString());
            }
        }
    }
}
