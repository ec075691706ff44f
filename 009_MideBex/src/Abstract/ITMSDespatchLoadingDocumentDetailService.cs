/*
 * Defines the operations on TMSDespatchLoadingDocumentDetail records. Get, add and edit work with
 * the entity inside an IDataResult, delete takes an integer id and returns a bare IResult, and
 * GetAll returns TMSDespatchLoadingDocumentDetailViewModel objects.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentDetailViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchLoadingDocumentDetailService
    {
        IDataResult<TMSDespatchLoadingDocumentDetail> GetById(int tMSDespatchLoadingDocumentDetailId);
        IDataResult<TMSDespatchLoadingDocumentDetail> Add(TMSDespatchLoadingDocumentDetail tMSDespatchLoadingDocumentDetail);
        IDataResult<TMSDespatchLoadingDocumentDetail> Edit(TMSDespatchLoadingDocumentDetail tMSDespatchLoadingDocumentDetail);
        IResult Delete(int tMSDespatchDocumentDetailId);
        IDataResult<List<TMSDespatchLoadingDocumentDetailViewModel>> GetAll();
    }
}
