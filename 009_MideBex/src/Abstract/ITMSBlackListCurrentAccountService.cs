/*
 * Defines the operations on TMSBlackListCurrentAccount records. Get, add and edit wrap the entity
 * in an IDataResult, delete by id returns only an IResult, and GetAll returns
 * TMSBlackListCurrentAccountViewModel objects instead of entities.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListCurrentAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSBlackListCurrentAccountService
    {
        IDataResult<TMSBlackListCurrentAccount> GetById(int tMSBlackListCurrentAccountId);
        IDataResult<TMSBlackListCurrentAccount> Add(TMSBlackListCurrentAccount tMSBlackListCurrentAccount);
        IDataResult<TMSBlackListCurrentAccount> Edit(TMSBlackListCurrentAccount tMSBlackListCurrentAccount);
        IResult Delete(int tMSBlackListCurrentAccountId);
        IDataResult<List<TMSBlackListCurrentAccountViewModel>> GetAll();
    }
}
