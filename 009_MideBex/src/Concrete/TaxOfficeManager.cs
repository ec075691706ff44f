/*
 * Forwards tax office create, read, update, delete and lookup calls to the tax office data-access
 * object, wrapping each return value in a result object. Unlike the other managers here, the catch
 * blocks discard the exception and return the fixed message "Internal Server Error!". As a result,
 * no exception detail reaches the caller, and nothing is logged in this class. Callers can only
 * tell success from failure, not why a call failed.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TaxOfficeManager : ITaxOfficeService
    {
        ITaxOfficeDal _taxOfficeDal;

        public TaxOfficeManager(ITaxOfficeDal taxOfficeDal)
        {
            _taxOfficeDal = taxOfficeDal;
        }

        public IDataResult<TaxOffice> Add(TaxOffice taxOffice)
        {
            try
            {
                return new SuccessDataResult<TaxOffice>(_taxOfficeDal.Add(taxOffice));
            }
            catch (Exception)
            {
                return new ErrorDataResult<TaxOffice>("Internal Server Error!");
            }
        }

        public IResult Delete(int taxOfficeId)
        {
            try
            {
                // The DAL's result is passed through, so any message it sets on failure survives;
                // only thrown exceptions are replaced by the fixed text.
                return _taxOfficeDal.Delete(taxOfficeId);
            }
            catch (Exception)
            {
                return new ErrorResult("Internal Server Error!");
            }
        }

        public IDataResult<TaxOffice> Edit(TaxOffice taxOffice)
        {
            try
            {
                return new SuccessDataResult<TaxOffice>(_taxOfficeDal.Update(taxOffice));
            }
            catch (Exception)
            {
                return new ErrorDataResult<TaxOffice>("Internal Server Error!");
            }
        }

        public IDataResult<TaxOffice> GetById(int taxOfficeId)
        {
            try
            {

                // A null from the DAL for an unknown id is still wrapped as a success.
                return new SuccessDataResult<TaxOffice>(_taxOfficeDal.GetById(taxOfficeId));
            }
            catch (Exception)
            {
                return new ErrorDataResult<TaxOffice>("Internal Server Error!");
            }
        }

        public IDataResult<List<TaxOfficeViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<TaxOfficeViewModel>>(_taxOfficeDal.GetAll().ToList());
            }
            catch (Exception)
            {
                return new ErrorDataResult<List<TaxOfficeViewModel>>("Internal Server Error!");
            }
        }

        public IDataResult<List<TaxOfficeGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Materialising with ToList inside the try means enumeration failures also end in
                // the fixed error message.
                var result = _taxOfficeDal.GetGridLookup();
                return new SuccessDataResult<List<TaxOfficeGridLookupViewModel>>(result.ToList());
            }
            catch (Exception)
            {
                return new ErrorDataResult<List<TaxOfficeGridLookupViewModel>>("Internal Server Error!");
            }
        }
    }
}
