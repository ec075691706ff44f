/*
 * Declares entity-level operations on TMSOrderLineDetail. GetById, Add and Edit return the entity,
 * Delete takes an id and returns a bare IResult, and GetAll returns TMSOrderLineDetailViewModel
 * items.
 */
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSOrderLineDetailViewModels;

namespace MideBex.Abstract
{
    public interface ITMSOrderLineDetailService
    {

        IDataResult<TMSOrderLineDetail> GetById(int tMSOrderLineDetailId);
        IDataResult<TMSOrderLineDetail> Add(TMSOrderLineDetail tMSOrderLineDetail);
        IDataResult<TMSOrderLineDetail> Edit(TMSOrderLineDetail tMSOrderLineDetail);
        IResult Delete(int tMSOrderLineDetailId);
        IDataResult<List<TMSOrderLineDetailViewModel>> GetAll();
    }
}
