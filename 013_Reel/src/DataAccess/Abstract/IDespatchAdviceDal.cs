/*
 * Standalone contract, not derived from IEntityRepository, declaring five queries that each take a
 * parameter DTO and return one part of a despatch advice: supplier party, document info, delivery
 * customer party, despatch lines and additional document references.
 */
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IDespatchAdviceDal
    {
        SupplierPartyDto GetDespatchSupplierParty(SuppplierPartyParameterDto suppplierPartyParameterDto);

        DocumentInfoDto GetDocumentInfo(DespatchAdviceParameterDto despatchAdviceParameterDto);

        CustomerPartyDto GetDeliveryCustomerParty(CustomerPartyParameterDto customerPartyParameterDto);

        List<DespatchLineDto> GetDespatchLines(DespatchLineParameterDto despatchLineParameterDto);

        List<DocumentReferenceDto> GetAdditionalDocumentReference(DespatchAdviceParameterDto despatchAdviceParameterDto);
    }
}
