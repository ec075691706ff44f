/*
 * Wraps the uniform chart-of-account group data access in result objects: each method forwards to
 * the single injected data-access object and turns any exception into an error result whose
 * message is the full exception text. Besides create, read, update and delete it offers two list
 * queries, a full view-model list and a grid lookup list, both materialized inside the try so
 * enumeration failures are caught.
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
    /// <summary>
    /// Keeps no state beyond the data-access reference, so calls are independent of each other.
    /// </summary>
    public class UniformChartOfAccountGroupManager : IUniformChartOfAccountGroupService
    {
        /// <summary>
        /// Set once by the constructor; every method in the class depends on it.
        /// </summary>
        IUniformChartOfAccountGroupDal _uniformChartOfAccountGroupDal;
        public UniformChartOfAccountGroupManager(IUniformChartOfAccountGroupDal uniformChartOfAccountGroupDal)
        {
            _uniformChartOfAccountGroupDal = uniformChartOfAccountGroupDal;
        }

        public IDataResult<UniformChartOfAccountGroup> Add(UniformChartOfAccountGroup uniformChartOfAccountGroup)
        {
            try
            {
                return new SuccessDataResult<UniformChartOfAccountGroup>(_uniformChartOfAccountGroupDal.Add(uniformChartOfAccountGroup));
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the exception type and stack trace, not just the message.
                return new ErrorDataResult<UniformChartOfAccountGroup>(ex.ToString());
            }
        }
        public IResult Delete(int uniformChartOfAccountGroupId)
        {
            try
            {
                // The IResult from the data-access Delete is returned as is, so its own success
                // flag and message decide the outcome.
                return _uniformChartOfAccountGroupDal.Delete(uniformChartOfAccountGroupId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        public IDataResult<UniformChartOfAccountGroup> Edit(UniformChartOfAccountGroup uniformChartOfAccountGroup)
        {
            try
            {
                return new SuccessDataResult<UniformChartOfAccountGroup>(_uniformChartOfAccountGroupDal.Update(uniformChartOfAccountGroup));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UniformChartOfAccountGroup>(ex.ToString());
            }
        }
        public IDataResult<UniformChartOfAccountGroup> GetById(int uniformChartOfAccountGroupId)
        {
            try
            {
                // If the data-access lookup returns rather than throws for an unknown id, the
                // result is still a success, so the payload must be checked.
                return new SuccessDataResult<UniformChartOfAccountGroup>(_uniformChartOfAccountGroupDal.GetById(uniformChartOfAccountGroupId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<UniformChartOfAccountGroup>(ex.ToString());
            }
        }
        public IDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels.UniformChartOfAccountGroupViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels.UniformChartOfAccountGroupViewModel>>(_uniformChartOfAccountGroupDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels.UniformChartOfAccountGroupViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels.UniformChartOfAccountGroupGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Grid lookup rows are a separate view-model shape from GetAll; ToList inside the
                // try makes query errors surface as an ErrorDataResult.
                return new SuccessDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels.UniformChartOfAccountGroupGridLookupViewModel>>(_uniformChartOfAccountGroupDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels.UniformChartOfAccountGroupGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
