/*
 * Defines the operations on TMSBlackListGroup records: entity get, add and edit, id-based delete
 * returning IResult, a view-model listing and a grid lookup.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSBlackListGroupService
    {
        IDataResult<TMSBlackListGroup> GetById(int tMSBlackListGroupId);
        IDataResult<TMSBlackListGroup> Add(TMSBlackListGroup tMSBlackListGroup);
        IDataResult<TMSBlackListGroup> Edit(TMSBlackListGroup tMSBlackListGroup);
        IResult Delete(int tMSBlackListGroupId);
        IDataResult<List<TMSBlackListGroupViewModel>> GetAll();
        /// <summary>
        /// This grid lookup takes a table name string as its only input, where the other
        /// GetGridLookup methods in this document take none.
        /// </summary>
        IDataResult<List<TMSBlackListGroupGridLookupViewModel>> GetGridLookup(string tablename);
    }
}
