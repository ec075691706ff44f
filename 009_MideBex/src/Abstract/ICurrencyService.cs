/*
 * Declares currency operations: fetch, add and edit return the Currency entity in a data result,
 * delete takes an id, and listing returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CurrencyViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICurrencyService
    {
        IDataResult<Currency> GetById(int currencyId);
        IDataResult<Currency> Add(Currency currency);
        IDataResult<Currency> Edit(Currency currency);
        IResult Delete(int currencyId);
        IDataResult<List<CurrencyViewModel>> GetAll();
    }
}
