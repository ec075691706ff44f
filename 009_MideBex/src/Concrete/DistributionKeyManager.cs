/*
 * Wraps the distribution key data-access object so its CRUD and lookup calls return result objects
 * rather than throwing. Each method forwards to the injected IDistributionKeyDal and wraps a
 * returned entity or list in SuccessDataResult. Any exception is converted into an error result
 * whose message is the exception's full ToString text.
 */
using MideBex.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Entities.Concrete;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.ViewModels.DistributionKeyViewModels;

namespace MideBex.Concrete
{
	public class DistributionKeyManager : IDistributionKeyService
    {
		//!Define Functions
		IDistributionKeyDal _distributionKeyDal;

		//*Constructor
		public DistributionKeyManager(IDistributionKeyDal distributionKeyDal)
		{
			_distributionKeyDal = distributionKeyDal;
		}

		//*Adds
		public IDataResult<DistributionKey> Add(DistributionKey distributionKey)
		{
			try
			{
				return new SuccessDataResult<DistributionKey>(_distributionKeyDal.Add(distributionKey));
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<DistributionKey>(ex.ToString());
				return result;
			}
		}

		//*Deletes
		public IResult Delete(int distributionKeyId)
		{
			try
			{
				// The DAL's IResult is returned directly, so its own success flag and message
				// reach the caller; only exceptions are converted here.
				return _distributionKeyDal.Delete(distributionKeyId);
			}
			catch (Exception ex)
			{
				var result = new ErrorResult(ex.ToString());
				return result;
			}
		}
		
		//*Updates
		public IDataResult<DistributionKey> Edit(DistributionKey distributionKey)
		{
			try
			{
				// Edit maps to the DAL's Update method and wraps whatever entity it returns as a
				// success.
				return new SuccessDataResult<DistributionKey>(_distributionKeyDal.Update(distributionKey));
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<DistributionKey>(ex.ToString());
				return result;
			}
		}

		//*Getters
		public IDataResult<DistributionKey> GetById(int distributionKeyId)
		{
			try
			{
				return new SuccessDataResult<DistributionKey>(_distributionKeyDal.GetById(distributionKeyId));
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<DistributionKey>(ex.ToString());
				return result;
			}
		}

		public IDataResult<List<DistributionKeyViewModel>> GetAll()
		{
			try
			{
				// Materializing the query with ToList inside the try means errors raised during
				// enumeration are caught too.
				return new SuccessDataResult<List<DistributionKeyViewModel>>(_distributionKeyDal.GetAll().ToList());
			}
			catch (Exception ex)
			{
				var result = new ErrorDataResult<List<DistributionKeyViewModel>>(ex.ToString());
				return result;
			}
		}

        public IDataResult<List<DistributionKeyGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // GetGridLookup works the same way as GetAll but returns the lookup-shaped view
                // models the DAL produces, materialized inside the try.
                return new SuccessDataResult<List<DistributionKeyGridLookupViewModel>>(_distributionKeyDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                var result = new ErrorDataResult<List<DistributionKeyGridLookupViewModel>>(ex.ToString());
                return result;
            }
        }
    }
}
