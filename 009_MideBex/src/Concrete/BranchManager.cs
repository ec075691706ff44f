/*
 * Exposes branch create, edit, delete and lookup by forwarding each call to the injected
 * IBranchDal and wrapping the outcome. A success result wraps the DAL's return value, and an error
 * result holds the exception text when the DAL throws. Delete is the exception, because it passes
 * the DAL's own IResult through. Three list queries are offered: view models, DTOs, and a grid
 * lookup filtered by a company id.
 */
using Autofac;
using Autofac.Core;
using Castle.DynamicProxy;
using Microsoft.Win32;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Branch;
using Reel.Entities.ViewModels.BranchViewModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MideBex.Concrete
{
    public class BranchManager: IBranchService
    {
        IBranchDal _branchDal;

        public BranchManager(IBranchDal branchDal)
        {
            _branchDal = branchDal;
        }

        public IDataResult<Branch> Add(Branch branch)
        {
            try
            {
                return new SuccessDataResult<Branch>(_branchDal.Add(branch));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Branch>(e.ToString());

            }
        }

        public IResult Delete(int branchId)
        {
            try
            {
                // The DAL builds this IResult itself; this layer only adds the catch.
                return _branchDal.Delete(branchId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());

            }
        }

        public IDataResult<Branch> Edit(Branch branch)
        {
            try
            {
                // Edit maps to the DAL's Update and returns whatever entity Update hands back.
                return new SuccessDataResult<Branch>(_branchDal.Update(branch));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<Branch>(e.ToString());

            }
        }

        public IDataResult<Branch> GetById(int branchId)
        {
            try
            {
                return new SuccessDataResult<Branch>(_branchDal.GetById(branchId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<Branch>(e.ToString());

            }
        }

        public IDataResult<List<BranchViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<BranchViewModel>>(_branchDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<BranchViewModel>>(e.ToString());

            }
        }

        public IDataResult<List<BranchGridLookupViewModel>> GetGridLookup(int CompanyId)
        {
            try
            {
                // CompanyId goes to the DAL as given, with no range or zero check here; if the DAL
                // yields no rows, the result is success with an empty list, not an error.
                return new SuccessDataResult<List<BranchGridLookupViewModel>>(_branchDal.GetGridLookup(CompanyId).ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<BranchGridLookupViewModel>>(e.ToString());

            }
        }

        public IDataResult<List<BranchDto>> GetAllDto()
        {
            try
            {
                // As with the other lists, ToList runs inside the try, so enumeration failures are
                // caught too.
                return new SuccessDataResult<List<BranchDto>>(_branchDal.GetAllDto().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult <List<BranchDto>>(e.ToString());

            }
        }

        
    }
}
