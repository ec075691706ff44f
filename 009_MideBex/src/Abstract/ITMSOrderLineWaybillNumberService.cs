/*
 * Declares operations on TMSOrderLineWaybillNumber. Lookup by id, Add and Edit return the entity,
 * Delete by id returns IResult, and GetAll returns view models.
 */
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;

namespace MideBex.Abstract
{
    public interface ITMSOrderLineWaybillNumberService
    {

        IDataResult<TMSOrderLineWaybillNumber> GetById(int tMSOrderLineWaybillNumberId);
        IDataResult<TMSOrderLineWaybillNumber> Add(TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber);
        IDataResult<TMSOrderLineWaybillNumber> Edit(TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber);
        IResult Delete(int tMSOrderLineWaybillNumberId);
        IDataResult<List<TMSOrderLineWaybillNumberViewModel>> GetAll();
        /// <summary>
        /// Upsert takes TMSDespatchUpsertDto, the same type ITMSDespatchService.Upsert takes, and
        /// returns a list of waybill entities rather than one.
        /// </summary>
        IDataResult<List<TMSOrderLineWaybillNumber>> Upsert(TMSDespatchUpsertDto parameter);
    }
}
