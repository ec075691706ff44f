/*
 * Exposes add, delete, edit, get-by-id and list operations for recommendations by forwarding each
 * call to the injected data access object and wrapping the outcome in a result object. Each method
 * puts its one data access call inside try/catch, so no exception reaches the caller. Instead the
 * caller gets an error result holding the exception's full ToString text, stack trace included.
 * The only state is the injected dependency, and the methods can be called in any order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class RecommendationManager : IRecommendationService
    {
        /// <summary>
        /// Set once in the constructor and used by every method. It is not checked for null, so a
        /// missing dependency shows up as an error result on the first call rather than at
        /// construction.
        /// </summary>
        IRecommendationDal _recommendationDal;

        public RecommendationManager(IRecommendationDal recommendationDal)
        {
            _recommendationDal = recommendationDal;
        }
        public IDataResult<Recommendation> Add(Recommendation recommendation)
        {
            try
            {
                return new SuccessDataResult<Recommendation>(_recommendationDal.Add(recommendation));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<Recommendation>(exc.ToString());
            }
        }

        /// <summary>
        /// Returns the data access object's own result unchanged, so that object decides whether
        /// the delete succeeded. Only a thrown exception is converted here.
        /// </summary>
        public IResult Delete(int recommendationId)
        {
            try
            {
                return _recommendationDal.Delete(recommendationId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        public IDataResult<Recommendation> Edit(Recommendation recommendation)
        {
            try
            {
                return new SuccessDataResult<Recommendation>(_recommendationDal.Update(recommendation));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<Recommendation>(exc.ToString());
            }
        }

        /// <summary>
        /// The returned entity is wrapped as a success without being checked first.
        /// </summary>
        public IDataResult<Recommendation> GetById(int recommendationId)
        {
            try
            {
                return new SuccessDataResult<Recommendation>(_recommendationDal.GetById(recommendationId));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<Recommendation>(exc.ToString());
            }
        }

        /// <summary>
        /// ToList runs inside the try, so if the data access call returns a deferred sequence,
        /// failures during enumeration are also reported as an error result.
        /// </summary>
        public IDataResult<List<RecommendationViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<RecommendationViewModel> >(_recommendationDal.GetAll().ToList());
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<RecommendationViewModel>>(exc.ToString());
            }
        }
        /// <summary>
        /// Same pattern as GetAll, applied to the grid lookup rows.
        /// </summary>
        public IDataResult<List<RecommendationGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<RecommendationGridLookupViewModel>>(_recommendationDal.GetGridLookup().ToList());
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<RecommendationGridLookupViewModel>>(exc.ToString());
            }
        }
    }
}
