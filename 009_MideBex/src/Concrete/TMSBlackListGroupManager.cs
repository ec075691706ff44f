/*
 * Handles TMSBlackListGroup records by forwarding add, delete, update, lookup and list calls to
 * the injected data-access object and wrapping each outcome in a result object. Besides the usual
 * operations, it returns grid-lookup rows for a table name given by the caller. Every method
 * catches any exception and returns an error result holding the exception's ToString text. The
 * data-access reference set in the constructor is the only shared state.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSBlackListGroupManager : ITMSBlackListGroupService
    {
        private ITMSBlackListGroupDal _tMSBlackListGroupDal;

        public TMSBlackListGroupManager(ITMSBlackListGroupDal tMSBlackListGroupDal)
        {
            _tMSBlackListGroupDal = tMSBlackListGroupDal;
        }

        public IDataResult<TMSBlackListGroup> Add(TMSBlackListGroup tMSBlackListGroup)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListGroup>(_tMSBlackListGroupDal.Add(tMSBlackListGroup));
            }
            catch (Exception ex)
            {
                // The message is the whole ToString output, type, message and stack trace
                // included, so it can be long.
                return new ErrorDataResult<TMSBlackListGroup>(ex.ToString());
            }
        }

        public IResult Delete(int tMSBlackListGroupId)
        {
            try
            {
                // Returned unchanged, so success or failure of the delete comes from the
                // data-access layer.
                return _tMSBlackListGroupDal.Delete(tMSBlackListGroupId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListGroup> Edit(TMSBlackListGroup tMSBlackListGroup)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListGroup>(_tMSBlackListGroupDal.Update(tMSBlackListGroup));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListGroup>(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListGroup> GetById(int tMSBlackListGroupId)
        {
            try
            {
                // A lookup that returns no entity without throwing still counts as success here.
                return new SuccessDataResult<TMSBlackListGroup>(_tMSBlackListGroupDal.GetById(tMSBlackListGroupId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListGroup>(ex.ToString());
            }
        }

        public IDataResult<List<TMSBlackListGroupViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<TMSBlackListGroupViewModel>>(_tMSBlackListGroupDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSBlackListGroupViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// The table name goes unchanged to the data-access GetGridLookup; there is no null or
        /// empty check here, so handling of such values is left to that call.
        /// </summary>
        public IDataResult<List<TMSBlackListGroupGridLookupViewModel>> GetGridLookup(string tablename)
        {
            try
            {
                // ToList inside the try turns exceptions raised during enumeration into an error
                // result as well.
                return new SuccessDataResult<List<TMSBlackListGroupGridLookupViewModel>>(_tMSBlackListGroupDal.GetGridLookup(tablename).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSBlackListGroupGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
