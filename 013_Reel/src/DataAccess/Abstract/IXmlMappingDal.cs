/*
 * Declares the data-access contract for XML mapping records, adding detail, invoice and
 * order-number queries to the generic repository operations.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.XmlMappings;
using Reel.Entities.ViewModels.XmlMappingViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IXmlMappingDal : IEntityRepository<XmlMapping, XmlMappingViewModel>
    {
        XmlMapping GetById(int id);
        List<XmlMappingListDetailDto> GetAllDetails();
        List<InvoiceListDto> GetAllInvoices();
        ObdeViaOrderDto GetOrderNumber(GetObdeViaOrderParameter parameter);
        /// <summary>
        /// Unlike the query members, this returns an IResult, so callers read the outcome from that
        /// object rather than from fetched data.
        /// </summary>
        IResult AddInvoiceAttachment(MarketPlaceInvoiceLink.Dto.MarketPlaceInvoiceLinkParameterDto parameter);
    }
}
