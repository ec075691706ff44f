/*
 * Wraps the current-account-type data-access object so that each operation returns a result object
 * instead of throwing. Add, Edit and GetById wrap the entity the data layer returns in a success
 * result. GetAll turns the view-model sequence into a list, and Delete passes the data layer's own
 * result through. Any exception becomes an error result holding the exception's full text, stack
 * trace included.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CurrentAccountTypeViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class CurrentAccountTypeManager : ICurrentAccountTypeService
    {
        private ICurrentAccountTypeDal _currentAccountTypeDal;

        public CurrentAccountTypeManager(ICurrentAccountTypeDal currentAccountTypeDal)
        {
            _currentAccountTypeDal = currentAccountTypeDal;
        }

        public IDataResult<CurrentAccountType> Add(CurrentAccountType currentAccountType)
        {
            try
            {
                // The result carries the object the data layer's Add returns, not the argument,
                // and that value is not checked before it is wrapped.
                return new SuccessDataResult<CurrentAccountType>(_currentAccountTypeDal.Add(currentAccountType));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CurrentAccountType>(ex.ToString());
            }
        }

        public IResult Delete(int currentAccountTypeId)
        {
            try
            {
                // Returned as is: the data layer's own IResult decides whether the delete counts
                // as a success, and only a thrown exception becomes an ErrorResult here.
                return _currentAccountTypeDal.Delete(currentAccountTypeId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<CurrentAccountType> Edit(CurrentAccountType currentAccountType)
        {
            try
            {
                return new SuccessDataResult<CurrentAccountType>(_currentAccountTypeDal.Update(currentAccountType));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CurrentAccountType>(ex.ToString());
            }
        }

        public IDataResult<CurrentAccountType> GetById(int currentAccountTypeId)
        {
            try
            {
                return new SuccessDataResult<CurrentAccountType>(_currentAccountTypeDal.GetById(currentAccountTypeId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CurrentAccountType>(ex.ToString());
            }
        }

        public IDataResult<List<CurrentAccountTypeViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an error raised while the sequence is enumerated
                // is also caught; an empty sequence gives a success result with an empty list.
                return new SuccessDataResult<List<CurrentAccountTypeViewModel>> (_currentAccountTypeDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CurrentAccountTypeViewModel>>(ex.ToString());
            }
        }
    }
}
