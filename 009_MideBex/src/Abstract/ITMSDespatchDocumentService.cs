/*
 * Defines the operations on TMSDespatchDocument records, built largely around DTOs. Lookup takes a
 * parameter DTO and returns a select DTO, and listing is filtered by a parameter DTO. Besides
 * entity add and edit and an id-based delete, there is an upsert from a DTO and two more deletes
 * driven by parameter DTOs.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchDocuments;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespatchDocumentService
    {
        IDataResult<TMSDespatchDocumentSelectDto> GetById(TMSDespatchDocumentGetByIdParameterDto parameter);
        IDataResult<TMSDespatchDocument> Add(TMSDespatchDocument tMSDespatchDocument);
        IDataResult<TMSDespatchDocument> Edit(TMSDespatchDocument tMSDespatchDocument);
        IDataResult<TMSDespatchDocument> Upsert(TMSDespatchDocumentUpsertDto tmsDespatchDocument);
        IResult Delete(int tMSDespatchDocumentId);
        IDataResult<List<TMSDespatchDocumentListViewDto>> GetAll(TMSDespatchDocumentListParameterDto parameter);
        /// <summary>
        /// A line-level delete, separate from DeleteDocument below and from the id-based Delete;
        /// all three return only an IResult.
        /// </summary>
        IResult DeleteLine(TMSDespatchDocumentLineDeleteParameterDto parameter);

        IResult DeleteDocument(TMSDespatchDocumentDeleteParameterDto parameter);
    }
}
