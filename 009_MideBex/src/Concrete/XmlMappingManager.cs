/*
 * Forwards XML mapping, invoice and order-number requests to the injected IXmlMappingDal and wraps
 * each outcome in the result pattern. The list methods pass the data layer's lists straight into
 * success results without copying. The two IResult methods relay the data layer's result as is.
 * Any exception is caught and returned as an error result with ex.ToString(), so callers never see
 * a thrown exception from this class.
 */
using MarketPlaceInvoiceLink.Dto;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.XmlMappings;
using System;
using System.Collections.Generic;

namespace MideBex.Concrete
{
    public class XmlMappingManager : IXmlMappingService
    {
        /// <summary>
        /// The only dependency, set in the constructor and used by every method.
        /// </summary>
        IXmlMappingDal _xmlMappingDal;
        public XmlMappingManager(IXmlMappingDal xmlMappingDal)
        {
            _xmlMappingDal = xmlMappingDal;
        }

        public IResult AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto parameter)
        {
            try
            {
                // The data layer builds this IResult, so success or failure of adding the
                // attachment is decided there; only an exception is converted here.
                return _xmlMappingDal.AddInvoiceAttachment(parameter);

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IResult Delete(int xmlMappingId)
        {
            try
            {
                return _xmlMappingDal.Delete(xmlMappingId);

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<List<XmlMappingListDetailDto>> GetAllDetails()
        {
            try
            {
                // No ToList here: the data layer's list is wrapped directly, so the caller gets
                // that same list instance.
                return new SuccessDataResult<List<XmlMappingListDetailDto>>(_xmlMappingDal.GetAllDetails());

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<XmlMappingListDetailDto>>(ex.ToString());
            }
        }

        public IDataResult<List<InvoiceListDto>> GetAllInvoices()
        {
            try
            {
                // Like GetAllDetails, the data layer's invoice list is wrapped unchanged.
                return new SuccessDataResult<List<InvoiceListDto>>(_xmlMappingDal.GetAllInvoices());

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<InvoiceListDto>>(ex.ToString());
            }
        }

        public IDataResult<XmlMapping> GetById(int xmlMappingId)
        {
            try
            {
                return new SuccessDataResult<XmlMapping>(_xmlMappingDal.GetById(xmlMappingId));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<XmlMapping>(ex.ToString());
            }
        }

        public IDataResult<ObdeViaOrderDto> GetOrderNumber(GetObdeViaOrderParameter parameter)
        {
            try
            {
                // The parameter object goes to the data layer unchanged, and its returned DTO is
                // wrapped as success without inspection.
                return new SuccessDataResult<ObdeViaOrderDto>(_xmlMappingDal.GetOrderNumber(parameter));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<ObdeViaOrderDto>(ex.ToString());
            }
        }
    }
}
