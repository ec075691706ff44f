/*
 * Wraps uniform chart-of-account data access in result objects: create, delete, update, lookup by
 * id and a full view-model list each forward to one injected data-access object, and any exception
 * becomes an error result carrying the full exception text.
 */
using FluentValidation;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class UniformChartOfAccountManager : IUniformChartOfAccountService
    {
        /// <summary>
        /// Assigned only in the constructor; every method calls through it.
        /// </summary>
        IUniformChartOfAccountDal _uniformChartOfAccountDal;
        public UniformChartOfAccountManager(IUniformChartOfAccountDal uniformChartOfAccountDal)
        {
            _uniformChartOfAccountDal = uniformChartOfAccountDal;
        }

        public IDataResult<UniformChartOfAccount> Add(UniformChartOfAccount uniformChartOfAccount)
        {
            try
            {
                return new SuccessDataResult<UniformChartOfAccount>(_uniformChartOfAccountDal.Add(uniformChartOfAccount));
            }
            catch (Exception ex)
            {
                // Catching Exception turns any failure of the data-access call into an
                // ErrorDataResult instead of letting it propagate.
                return new ErrorDataResult<UniformChartOfAccount>(ex.ToString());
            }
        }
        public IResult Delete(int uniformChartOfAccountId)
        {
            try
            {
                // Passes the data-access IResult through, so a deletion failure reported without
                // an exception keeps its own message.
                return _uniformChartOfAccountDal.Delete(uniformChartOfAccountId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        public IDataResult<UniformChartOfAccount> Edit(UniformChartOfAccount uniformChartOfAccount)
        {
            try
            {
                // The success payload is the entity returned by the data-access Update.
                return new SuccessDataResult<UniformChartOfAccount>(_uniformChartOfAccountDal.Update(uniformChartOfAccount));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UniformChartOfAccount>(ex.ToString());
            }
        }
        public IDataResult<UniformChartOfAccount> GetById(int uniformChartOfAccountId)
        {
            try
            {
                return new SuccessDataResult<UniformChartOfAccount>(_uniformChartOfAccountDal.GetById(uniformChartOfAccountId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UniformChartOfAccount>(ex.ToString());
            }
        }
        public IDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountViewModels.UniformChartOfAccountViewModel>> GetAll()
        {
            try
            {
                // ToList forces enumeration inside the try, so failures while reading the list are
                // caught here.
                return new SuccessDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountViewModels.UniformChartOfAccountViewModel>>(_uniformChartOfAccountDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountViewModels.UniformChartOfAccountViewModel>>(ex.ToString());
            }
        }
    }
}
