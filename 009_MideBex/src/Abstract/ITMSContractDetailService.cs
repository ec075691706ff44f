/*
 * Defines the operations on TMSContractDetail records. Get, add and edit work with the entity in
 * an IDataResult, delete takes an id and returns an IResult, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSContractDetailViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSContractDetailService
    {
        IDataResult<TMSContractDetail> GetById(int tMSContractDetailId);
        IDataResult<TMSContractDetail> Add(TMSContractDetail tMSContractDetail);
        IDataResult<TMSContractDetail> Edit(TMSContractDetail tMSContractDetail);
        IResult Delete(int tMSContractDetailId);
        IDataResult<List<TMSContractDetailViewModel>> GetAll();
    }
}
