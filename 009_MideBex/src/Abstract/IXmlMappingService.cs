/*
 * Contract for XML mapping records alongside invoice operations: mappings are fetched, upserted
 * and deleted by id and listed in plain or detailed form.
 */
using MarketPlaceInvoiceLink.Dto;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.XmlMappings;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IXmlMappingService
    {
        IDataResult<XmlMapping> GetById(int xmlMappingId);        
        IDataResult<XmlMapping> Upsert(XmlMappingUpsertDto entity);
        IResult Delete(int xmlMappingId);
        IDataResult<List<XmlMappingListDto>> GetAll();
        IDataResult<List<XmlMappingListDetailDto>> GetAllDetails();
        IDataResult<List<InvoiceListDto>> GetAllInvoices();

        IDataResult<ObdeViaOrderDto> GetOrderNumber(GetObdeViaOrderParameter parameter);
        /// <summary>
        /// Returns only a plain result, so callers learn of success or failure but get no data
        /// back.
        /// </summary>
        IResult AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto parameter);
    }
}
