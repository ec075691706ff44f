/*
 * Defines the operations on TMSDespatchPaymentRequest records. Get, add and edit take or return
 * the entity in an IDataResult, delete by id returns only an IResult, and GetAll returns view
 * models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchPaymentRequestViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchPaymentRequestService
    {
        IDataResult<TMSDespatchPaymentRequest> GetById(int tMSDespatchPaymentRequestId);
        IDataResult<TMSDespatchPaymentRequest> Add(TMSDespatchPaymentRequest tMSDespatchPaymentRequest);
        IDataResult<TMSDespatchPaymentRequest> Edit(TMSDespatchPaymentRequest tMSDespatchPaymentRequest);
        IResult Delete(int tMSDespatchPaymentRequestId);
        IDataResult<List<TMSDespatchPaymentRequestViewModel>> GetAll();
    }
}
