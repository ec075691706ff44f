/*
 * Manages RecommendationCurrentAccount records by passing add, delete, edit, get-by-id and list
 * calls straight to the injected data-access object. Each method has its own try/catch: a normal
 * return is wrapped as success, and any exception becomes an error result whose message is the
 * full exception text. Delete alone returns the data layer's result object instead of building
 * one. Apart from the data-access reference there is no state, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationCurrentAccountViewModels;

namespace MideBex.Concrete
{
    public class RecommendationCurrentAccountManager : IRecommendationCurrentAccountService
    {
        /// <summary>
        /// Holds the injected DAL; set only in the constructor and used by all five methods.
        /// </summary>
        IRecommendationCurrentAccountDal _recommendationCurrentAccountDal;

        public RecommendationCurrentAccountManager(IRecommendationCurrentAccountDal recommendationCurrentAccountDal)
        {
            _recommendationCurrentAccountDal = recommendationCurrentAccountDal;
        }

      

        public IDataResult<RecommendationCurrentAccount> Add(RecommendationCurrentAccount recommendationCurrentAccount)
        {
            try
            {
                // The saved entity comes from the data layer's Add, so any values it fills in
                // appear in the returned data rather than necessarily in the argument.
                return new SuccessDataResult<RecommendationCurrentAccount>(_recommendationCurrentAccountDal.Add(recommendationCurrentAccount));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<RecommendationCurrentAccount>(e.ToString());
            }
        }

        public IResult Delete(int recommendationCurrentAccountId)
        {
            try
            {
                return _recommendationCurrentAccountDal.Delete(recommendationCurrentAccountId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<RecommendationCurrentAccount> Edit(RecommendationCurrentAccount recommendationCurrentAccount)
        {
            try
            {
                // Wraps the DAL's Update return value as success with no null check.
                return new SuccessDataResult<RecommendationCurrentAccount>(_recommendationCurrentAccountDal.Update(recommendationCurrentAccount));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<RecommendationCurrentAccount>(e.ToString());
            }
        }

        public IDataResult<RecommendationCurrentAccount> GetById(int recommendationCurrentAccountId)
        {
            try
            {
                return new SuccessDataResult<RecommendationCurrentAccount>(_recommendationCurrentAccountDal.GetById(recommendationCurrentAccountId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<RecommendationCurrentAccount>(e.ToString());
            }
        }

        public IDataResult<List<RecommendationCurrentAccountViewModel>> GetAll()
        {
            try
            {
                // ToList inside the try makes enumeration failures show up as an error result
                // here.
                return new SuccessDataResult<List<RecommendationCurrentAccountViewModel>>(_recommendationCurrentAccountDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<RecommendationCurrentAccountViewModel>>(e.ToString());
            }
        }
    }
}
