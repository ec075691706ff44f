/*
 * Defines the operations on TMSDespatchEditingReason records. Get, add and edit wrap the entity in
 * an IDataResult, delete takes an id and returns an IResult, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchEditingReasonViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchEditingReasonService
    {
        IDataResult<TMSDespatchEditingReason> GetById(int tMSDespatchEditingReasonId);
        IDataResult<TMSDespatchEditingReason> Add(TMSDespatchEditingReason tMSDespatchEditingReason);
        IDataResult<TMSDespatchEditingReason> Edit(TMSDespatchEditingReason tMSDespatchEditingReason);
        IResult Delete(int tMSDespatchEditingReasonId);
        IDataResult<List<TMSDespatchEditingReasonViewModel>> GetAll();
    }
}
