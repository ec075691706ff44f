/*
 * Defines the operations on TMSDespatchLoadingDocument records, using the same DTO-based layout as
 * the despatch document contract. Lookup takes a parameter DTO and returns a select DTO, and
 * listing takes a filter DTO. Entity add, edit and id delete sit beside a DTO upsert and separate
 * line-level and document-level deletes.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchLoadingDocumentService
    {
        IDataResult<TMSDespatchLoadingDocumentSelectDto> GetById(TMSDespatchLoadingDocumentGetByIdParameterDto parameter);
        IDataResult<TMSDespatchLoadingDocument> Add(TMSDespatchLoadingDocument tMSDespatchDocument);
        IDataResult<TMSDespatchLoadingDocument> Edit(TMSDespatchLoadingDocument tMSDespatchDocument);
        IDataResult<TMSDespatchLoadingDocument> Upsert(TMSDespatchLoadingDocumentUpsertDto tmsDespatchDocument);
        IResult Delete(int tMSDespatchDocumentId);
        IDataResult<List<TMSDespatchLoadingDocumentListViewDto>> GetAll(TMSDespatchLoadingDocumentListParameterDto parameter);
        /// <summary>
        /// Deletes a single line using a parameter DTO; DeleteDocument below and the id-based
        /// Delete are the other two delete paths.
        /// </summary>
        IResult DeleteLine(TMSDespatchLoadingDocumentLineDeleteParameterDto parameter);

        IResult DeleteDocument(TMSDespatchLoadingDocumentDeleteParameterDto parameter);
    }
}
