/*
 * Declares lookup by id, add, edit and delete for ProductCurrentAccount entities, and a GetAll
 * returning ProductCurrentAccountViewModel items. Add and edit take and return the entity type,
 * while Delete returns a plain IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ProductCurrentAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IProductCurrentAccountService
    {
        IDataResult<ProductCurrentAccount> GetById(int productCurrentAccountId);
        IDataResult<ProductCurrentAccount> Add(ProductCurrentAccount productCurrentAccount);
        IDataResult<ProductCurrentAccount> Edit(ProductCurrentAccount productCurrentAccount);
        IResult Delete(int productCurrentAccountId);
        IDataResult<List<ProductCurrentAccountViewModel>> GetAll();
    }
}
