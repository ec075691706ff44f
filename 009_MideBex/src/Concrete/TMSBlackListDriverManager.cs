/*
 * Handles TMSBlackListDriver records by forwarding add, delete, update, lookup and list calls to
 * the injected data-access object and returning the outcome inside a result object. Each
 * data-access call sits in its own try block, and a thrown exception becomes an error result with
 * the exception's full text. No state other than the data-access reference is shared between the
 * methods.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListDriverViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSBlackListDriverManager : ITMSBlackListDriverService
    {
        private ITMSBlackListDriverDal _tMSBlackListDriverDal;

        public TMSBlackListDriverManager(ITMSBlackListDriverDal tMSBlackListDriverDal)
        {
            _tMSBlackListDriverDal = tMSBlackListDriverDal;
        }

        public IDataResult<TMSBlackListDriver> Add(TMSBlackListDriver tMSBlackListDriver)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListDriver>(_tMSBlackListDriverDal.Add(tMSBlackListDriver));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListDriver>(ex.ToString());
            }
        }

        public IResult Delete(int tMSBlackListDriverId)
        {
            try
            {
                // The data-access layer's own result is handed back, so this method adds nothing
                // to it on success.
                return _tMSBlackListDriverDal.Delete(tMSBlackListDriverId);
            }
            catch (Exception ex)
            {
                // An exception yields a plain ErrorResult with no data, matching the non-generic
                // IResult return type.
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListDriver> Edit(TMSBlackListDriver tMSBlackListDriver)
        {
            try
            {
                // Edit is carried out by the data-access Update, and its return value, not the
                // argument, becomes the result's data.
                return new SuccessDataResult<TMSBlackListDriver>(_tMSBlackListDriverDal.Update(tMSBlackListDriver));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListDriver>(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListDriver> GetById(int tMSBlackListDriverId)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListDriver>(_tMSBlackListDriverDal.GetById(tMSBlackListDriverId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListDriver>(ex.ToString());
            }
        }

        public IDataResult<List<TMSBlackListDriverViewModel>> GetAll()
        {
            try
            {
                // The data-access GetAll is called with null as its only argument, and the rows
                // are copied into a list inside the try so enumeration errors are caught too.
                return new SuccessDataResult<List<TMSBlackListDriverViewModel>>(_tMSBlackListDriverDal.GetAll(null).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSBlackListDriverViewModel>>(ex.ToString());
            }
        }
    }

}
