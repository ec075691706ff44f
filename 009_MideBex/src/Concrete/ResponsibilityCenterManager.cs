/*
 * Exposes add, delete, edit, get-by-id and list operations for responsibility centers by
 * delegating each one to the injected data access object. Delete passes the data access result
 * straight through. The other methods store the data access return in a local and wrap it in a
 * success result. Any exception becomes an error result holding the exception's full text, so
 * callers check the result instead of catching.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ResponsibilityCenterViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ResponsibilityCenterManager : IResponsibilityCenterService
    {
        /// <summary>
        /// Set once by the constructor and read by every method; there is no other shared state.
        /// </summary>
        IResponsibilityCenterDal _responsibilityCenterDal;

        public ResponsibilityCenterManager(IResponsibilityCenterDal responsibilityCenterDal)
        {
            _responsibilityCenterDal = responsibilityCenterDal;
        }

        public IDataResult<ResponsibilityCenter> Add(ResponsibilityCenter responsibilityCenter)
        {
            try
            {
                var result = _responsibilityCenterDal.Add(responsibilityCenter);
                // The entity returned by Add is wrapped, not the argument, so the caller receives
                // whatever object the data access layer hands back.
                return new SuccessDataResult<ResponsibilityCenter>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ResponsibilityCenter>(exc.ToString());
            }
        }

        public IResult Delete(int responsibilityCenterId)
        {
            try
            {
                // Success or failure of the delete comes from the data access result itself; only
                // exceptions are turned into an error result here.
                return _responsibilityCenterDal.Delete(responsibilityCenterId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        public IDataResult<ResponsibilityCenter> Edit(ResponsibilityCenter responsibilityCenter)
        {
            try
            {
                // The caller gets the object returned by Update rather than the one passed in.
                var result = _responsibilityCenterDal.Update(responsibilityCenter);
                return new SuccessDataResult<ResponsibilityCenter>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ResponsibilityCenter>(exc.ToString());
            }
        }

        public IDataResult<ResponsibilityCenter> GetById(int responsibilityCenterId)
        {
            try
            {
                // The fetched value is wrapped as a success without any check.
                var result = _responsibilityCenterDal.GetById(responsibilityCenterId);
                return new SuccessDataResult<ResponsibilityCenter>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ResponsibilityCenter>(exc.ToString());
            }
        }

        public IDataResult<List<ResponsibilityCenterViewModel>> GetAll()
        {
            try
            {
                var result = _responsibilityCenterDal.GetAll();
                // ToList runs inside the try, so enumeration errors are reported as an error
                // result too.
                return new SuccessDataResult<List<ResponsibilityCenterViewModel>>(result.ToList());
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<ResponsibilityCenterViewModel>>(exc.ToString());
            }
        }
    }
}
