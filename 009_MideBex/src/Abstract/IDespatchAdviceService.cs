/*
 * Declares the same despatch advice parts as the management service but without an ERP selector.
 * It adds document info and leaves out shipment and document creation, and each read takes its own
 * parameter DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDespatchAdviceService
    {
        IDataResult<DocumentInfoDto> GetDocumentInfo(DespatchAdviceParameterDto despatchAdviceParameterDto);
        IDataResult<SupplierPartyDto> GetDespatchSupplierParty(SuppplierPartyParameterDto suppplierPartyParameterDto);
        IDataResult<CustomerPartyDto> GetDeliveryCustomerParty(CustomerPartyParameterDto customerPartyParameterDto);
        IDataResult<List<DespatchLineDto>> GetDespatchLines(DespatchLineParameterDto despatchLineParameterDto);
        IDataResult<List<DocumentReferenceDto>> GetAdditionalDocumentReferences(DespatchAdviceParameterDto despatchAdviceParameterDto);
    }
}
