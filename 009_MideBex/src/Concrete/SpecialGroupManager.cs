/*
 * Exposes add, delete, edit, get-by-id, list and grid lookup operations for special groups by
 * delegating each one to the injected data access object. Each call is wrapped in try/catch, so
 * callers always receive a result object, and a failure carries the exception's full text as its
 * message. Delete returns the data access result itself, while the other methods wrap the returned
 * value in a success result. There is no shared state beyond the injected dependency.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SpecialGroupViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class SpecialGroupManager : ISpecialGroupService
    {
        /// <summary>
        /// Only assigned in the constructor; every method goes through it.
        /// </summary>
        ISpecialGroupDal _specialGroupDal;

        public SpecialGroupManager(ISpecialGroupDal specialGroupDal)
        {
            _specialGroupDal = specialGroupDal;
        }

        public IDataResult<SpecialGroup> Add(SpecialGroup specialGroup)
        {
            try
            {
                // The entity returned by the data access Add is passed back, not the argument
                // object.
                var result = _specialGroupDal.Add(specialGroup);
                return new SuccessDataResult<SpecialGroup>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<SpecialGroup>(exc.ToString());
            }
        }

        public IResult Delete(int specialGroupId)
        {
            try
            {
                // The data access result is returned unchanged, so a failed delete reported there
                // reaches the caller as is.
                return _specialGroupDal.Delete(specialGroupId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
            
        }

        public IDataResult<SpecialGroup> Edit(SpecialGroup specialGroup)
        {
            try
            {
                // The returned entity comes from Update, so the caller sees the object the data
                // access layer hands back.
                var result = _specialGroupDal.Update(specialGroup);
                return new SuccessDataResult<SpecialGroup>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<SpecialGroup>(exc.ToString());
            }
        }

        public IDataResult<SpecialGroup> GetById(int specialGroupId)
        {
            try
            {
                // The fetched entity is wrapped as a success without being checked.
                var result = _specialGroupDal.GetById(specialGroupId);
                return new SuccessDataResult<SpecialGroup>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<SpecialGroup>(exc.ToString());
            }
        }

        public IDataResult<List<SpecialGroupViewModel>> GetAll()
        {
            try
            {
                // The list is built inside the try, so failures while enumerating are reported as
                // an error result.
                var result = _specialGroupDal.GetAll().ToList();
                return new SuccessDataResult<List<SpecialGroupViewModel>>(result);
            }
            catch (Exception exc)
            {

                return new ErrorDataResult<List<SpecialGroupViewModel>>(exc.ToString());
            }
        }
        public IDataResult<List<SpecialGroupGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Same shape as GetAll, applied to the lighter grid lookup rows.
                List<SpecialGroupGridLookupViewModel> result = _specialGroupDal.GetGridLookup().ToList();
                return new SuccessDataResult<List<SpecialGroupGridLookupViewModel>>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<SpecialGroupGridLookupViewModel>>(exc.ToString());
            }
        }
    }
}
