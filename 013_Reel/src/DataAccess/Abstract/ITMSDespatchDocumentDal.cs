/*
 * Declares data access for TMSDespatchDocument records. It extends IEntityRepository with the
 * entity and view model types and adds a lookup by parameter DTO, a filtered list, a detail row
 * count and two IResult-returning delete operations.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchDocuments;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchDocumentDal : IEntityRepository<TMSDespatchDocument, Entities.ViewModels.TMSDespatchDocumentViewModels.TMSDespatchDocumentViewModel>
    {
        TMSDespatchDocumentSelectDto GetById(TMSDespatchDocumentGetByIdParameterDto parameter);
        List<TMSDespatchDocumentListViewDto> GetAll(TMSDespatchDocumentListParameterDto parameter);
        /// <summary>
        /// Takes the document ID directly instead of a parameter DTO, and returns a plain int
        /// count.
        /// </summary>
        int DetailRowCount(int tmsDespatchDocumentId);
        Core.Utilities.Results.IResult DeleteDocument(TMSDespatchDocumentDeleteParameterDto parameter);
        Core.Utilities.Results.IResult DeleteDocumentStatus(int tmsDespatchDocumentId);
        TMSDespatchDocument GetByTMSDespatchId(int tMSDespatchId);
    }
}
