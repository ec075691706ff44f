/*
 * Wraps currency data-access calls in result objects. Add, Edit, GetById and GetAll put the
 * data-access return value in a success result. Delete passes the data-access result through
 * unchanged. Any exception becomes an error result whose message is the full exception text, so
 * callers check the result rather than catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CurrencyViewModels;

namespace MideBex.Concrete
{
    /// <summary>
    /// Keeps no state besides the injected data-access object, so calls can come in any order.
    /// </summary>
    public class CurrencyManager : ICurrencyService
    {
        private readonly ICurrencyDal _currencyDal;
        public CurrencyManager(ICurrencyDal currencyDal)
        {
            _currencyDal = currencyDal;
        }
        public IDataResult<Currency> Add(Currency currency)
        {
            try
            {
                return new SuccessDataResult<Currency>(_currencyDal.Add(currency));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Currency>(e.ToString());
            }
        }

        /// <summary>
        /// The data-access layer builds this result itself, so its success or failure message
        /// reaches the caller unchanged.
        /// </summary>
        public IResult Delete(int currencyId)
        {
            try
            {
                return _currencyDal.Delete(currencyId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<Currency> Edit(Currency currency)
        {
            try
            {
                return new SuccessDataResult<Currency>(_currencyDal.Update(currency));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Currency>(e.ToString());
            }
        }

        public IDataResult<Currency> GetById(int currencyId)
        {
            try
            {
                return new SuccessDataResult<Currency>(_currencyDal.GetById(currencyId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Currency>(e.ToString());
            }
        }

        public IDataResult<List<CurrencyViewModel>> GetAll()
        {
            try
            {
                // ToList runs the query here, so query exceptions are caught below rather than in
                // the caller.
                return new SuccessDataResult<List<CurrencyViewModel>>(_currencyDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<CurrencyViewModel>>(e.ToString());
            }
        }
    }
}
