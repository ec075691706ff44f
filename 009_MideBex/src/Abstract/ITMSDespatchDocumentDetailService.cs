/*
 * Defines the operations on TMSDespatchDocumentDetail records. Get, add and edit take or return
 * the entity in an IDataResult, delete by id returns a bare IResult, and GetAll returns view
 * models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchDocumentDetailViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchDocumentDetailService
    {
        IDataResult<TMSDespatchDocumentDetail> GetById(int tMSDespatchDocumentDetailId);
        IDataResult<TMSDespatchDocumentDetail> Add(TMSDespatchDocumentDetail tMSDespatchDocumentDetail);
        IDataResult<TMSDespatchDocumentDetail> Edit(TMSDespatchDocumentDetail tMSDespatchDocumentDetail);
        IResult Delete(int tMSDespatchDocumentDetailId);
        IDataResult<List<TMSDespatchDocumentDetailViewModel>> GetAll();
    }
}
