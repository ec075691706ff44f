/*
 * Declares the parts of a despatch advice for each ERP source: supplier and customer parties,
 * shipment, lines and additional document references, plus a call that creates the UBL-TR
 * document. Every member takes an ErpTypes value first, so one implementation can serve several
 * ERP sources.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using Reel.Entities.Enums;
using System.Collections.Generic;
using static TeldaRia.enumarations;

namespace MideBex.Abstract
{
    public interface IDespatchAdviceManagementService
    {
        IDataResult<SupplierPartyDto> GetDespatchSupplierParty(ErpTypes erpTypes, SuppplierPartyParameterDto suppplierPartyParameterDto);
        /// <summary>
        /// Returns only a plain result, so this signature does not hand back the created document.
        /// </summary>
        IResult CreateDespatchAdviceUBLTR(ErpTypes erpTypes, DespatchAdviceParameterDto despatchAdviceParameterDto);
        IDataResult<CustomerPartyDto> GetDeliveryCustomerParty(ErpTypes erpTypes, CustomerPartyParameterDto customerPartyParameterDto);
        IDataResult<ShipmentDto> GetShipment(ErpTypes erpTypes, ShipmentParameterDto shipmentParameterDto);
        IDataResult<List<DespatchLineDto>> GetDespatchLines(ErpTypes erpTypes, DespatchLineParameterDto despatchLineParameterDto);
        IDataResult<List<DocumentReferenceDto>> GetAdditionalDocumentReferences(ErpTypes erpTypes, DespatchAdviceParameterDto despatchAdviceParameterDto);
    }
}
