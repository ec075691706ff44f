/*
 * Forwards company operations to the injected ICompanyDal and reports each outcome as a result
 * object, so callers check success instead of catching exceptions. Reads, writes and the
 * parameterless grid lookup all follow the same pattern. Success wraps the DAL's return value, and
 * any exception becomes an error result with the exception's full text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CompanyViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class CompanyManager : ICompanyService
    {
        ICompanyDal _companyDal;

        public CompanyManager(ICompanyDal companyDal)
        {
            // This is the manager's only state; it is set once here and read by every method.
            _companyDal = companyDal;
        }

        public IDataResult<Company> Add(Company company)
        {
            try
            {
                return new SuccessDataResult<Company>(_companyDal.Add(company));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Company>(e.ToString());
            }
        }

        public IResult Delete(int companyId)
        {
            try
            {
                // Nothing is checked before deleting; what an unknown id produces is decided by
                // the DAL's result.
                return _companyDal.Delete(companyId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }

        }

        public IDataResult<Company> Edit(Company company)
        {
            try
            {
                return new SuccessDataResult<Company>(_companyDal.Update(company));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Company>(e.ToString());
            }
        }

        public IDataResult<Company> GetById(int companyId)
        {
            try
            {
                // If the DAL returns null for an id with no match instead of throwing, this still
                // reports success, with null data.
                return new SuccessDataResult<Company>(_companyDal.GetById(companyId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Company>(e.ToString());
            }
        }

        public IDataResult<List<CompanyViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<CompanyViewModel>>(_companyDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<CompanyViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<CompanyGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Unlike the branch lookup, this one takes no filter and lists whatever the DAL
                // returns.
                return new SuccessDataResult<List<CompanyGridLookupViewModel>>(_companyDal.GetGridLookup().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<CompanyGridLookupViewModel>>(e.ToString());
            }
        }
    }
}
