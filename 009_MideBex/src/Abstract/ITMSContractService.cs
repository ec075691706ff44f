/*
 * Defines the operations on TMSContract records: entity get, add and edit, id-based delete and a
 * view-model listing, plus an upsert alongside Add.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSContractViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSContractService
    {
        IDataResult<TMSContract> GetById(int tMSContractId);
        IDataResult<TMSContract> Add(TMSContract tMSContract);
        /// <summary>
        /// Takes a TMSContractAddViewModel where Add takes the entity; both return TMSContract.
        /// </summary>
        IDataResult<TMSContract> Upsert(TMSContractAddViewModel tmsContractAddViewModel);
        IDataResult<TMSContract> Edit(TMSContract tMSContract);
        IResult Delete(int tMSContractId);
        IDataResult<List<TMSContractViewModel>> GetAll();
    }
}
