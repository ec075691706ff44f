/*
 * Wraps the driver reference data-access object so that add, delete, edit, single and list reads
 * come back as result objects. Each call is forwarded to the injected IDriverReferenceDal, and a
 * returned entity or list is wrapped in SuccessDataResult. A thrown exception is caught and
 * returned as an error result holding the exception's full ToString text, including the stack
 * trace.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DriverReferenceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class DriverReferenceManager : IDriverReferenceService
    {
		//!Define Functions
		IDriverReferenceDal _driverReferenceDal;

		//*Constructor
		public DriverReferenceManager(IDriverReferenceDal driverReferenceDal)
		{
			_driverReferenceDal = driverReferenceDal;
		}

		//*Adds
		public IDataResult<DriverReference> Add(DriverReference driverReference)
		{
			try
			{
				return new SuccessDataResult<DriverReference>(_driverReferenceDal.Add(driverReference));
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<DriverReference>(ex.ToString());
				return result;
			}
		}

		//*Deletes
		public IResult Delete(int driverReferenceId)
		{
			try
			{
				// Delete hands back the DAL's own IResult without wrapping it, so a failure the
				// DAL reports without throwing reaches the caller unchanged.
				return _driverReferenceDal.Delete(driverReferenceId);
			}
			catch (Exception ex)
			{
				var result = new ErrorResult(ex.ToString());
				return result;
			}
		}
		
		//*Updates
		public IDataResult<DriverReference> Edit(DriverReference driverReference)
		{
			try
			{
				// Edit calls the DAL's Update and reports success with the entity Update returns.
				return new SuccessDataResult<DriverReference>(_driverReferenceDal.Update(driverReference));
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<DriverReference>(ex.ToString());
				return result;
			}
		}

		//*Getters
		public IDataResult<DriverReference> GetById(int driverReferenceId)
		{
			try
			{
				return new SuccessDataResult<DriverReference>(_driverReferenceDal.GetById(driverReferenceId));
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<DriverReference>(ex.ToString());
				return result;
			}
		}

		public IDataResult<List<DriverReferenceViewModel>> GetAll()
		{
			try
			{
				// Calling ToList inside the try forces the query to run here, so failures while
				// reading rows become an error result.
				return new SuccessDataResult<List<DriverReferenceViewModel>>(_driverReferenceDal.GetAll().ToList());
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<List<DriverReferenceViewModel>>(ex.ToString());
				return result;
			}
		}

        public IDataResult<List<DriverReferenceGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // The grid lookup list follows the same pattern as GetAll, returning the DAL's
                // lookup view models as a materialized list.
                return new SuccessDataResult<List<DriverReferenceGridLookupViewModel>>(_driverReferenceDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                var result = new ErrorDataResult<List<DriverReferenceGridLookupViewModel>>(ex.ToString());
                return result;
            }
        }
    }
}
