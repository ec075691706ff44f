/*
 * Declares data access for TMSDespatchLoadingDocument records. It extends IEntityRepository and
 * adds a lookup by parameter DTO, a filtered list, a detail row count and two IResult-returning
 * delete operations.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchLoadingDocumentDal : IEntityRepository<TMSDespatchLoadingDocument, Entities.ViewModels.TMSDespatchLoadingDocumentViewModels.TMSDespatchLoadingDocumentViewModel>
    {
        TMSDespatchLoadingDocumentSelectDto GetById(TMSDespatchLoadingDocumentGetByIdParameterDto parameter);
        List<TMSDespatchLoadingDocumentListViewDto> GetAll(TMSDespatchLoadingDocumentListParameterDto parameter);
        /// <summary>
        /// Takes an int document ID and returns a plain int count.
        /// </summary>
        int DetailRowCount(int tmsDespatchDocumentId);
        Core.Utilities.Results.IResult DeleteDocument(TMSDespatchLoadingDocumentDeleteParameterDto parameter);
        Core.Utilities.Results.IResult DeleteDocumentStatus(int tmsDespatchDocumentId);
    }
}
