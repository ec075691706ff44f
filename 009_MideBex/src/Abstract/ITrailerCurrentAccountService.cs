/*
 * Declares entity-level operations on TrailerCurrentAccount. GetById, Add and Edit return the
 * entity, Delete takes an id, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TrailerCurrentAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITrailerCurrentAccountService
    {
        IDataResult<TrailerCurrentAccount> GetById(int trailerCurrentAccountId);
        IDataResult<TrailerCurrentAccount> Add(TrailerCurrentAccount trailerCurrentAccount);
        IDataResult<TrailerCurrentAccount> Edit(TrailerCurrentAccount trailerCurrentAccount);
        IResult Delete(int trailerCurrentAccountId);
        IDataResult<List<TrailerCurrentAccountViewModel>> GetAll();
    }
}
