/*
 * Fronts an e-document connector service for e-invoice lookups. Incoming invoices are fetched by
 * passing the caller's request straight through. The two tax-number lookups first read the
 * integrator company settings from IIntegratorCompanySettingDal and copy the connector type and
 * NesAuth into the connector request. GetCompanyInfo makes two connector calls in sequence and
 * merges the second into the first. A failed call stops the chain and returns that call's message.
 * An exception anywhere, such as from a null settings object, comes back as an error result with
 * the exception text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.ViewModels.EDocumentSerialViewModels;
using System;
using System.Collections.Generic;

namespace MideBex.Concrete
{
    public class EinvoiceManager : IEinvoiceService
    {
        private Reel.Application.Interfaces.IEDocumentConnectorService _eDocumentConnectorService;
        private IIntegratorCompanySettingDal _integratorCompanySettingDal;
        public EinvoiceManager(Reel.Application.Interfaces.IEDocumentConnectorService eDocumentConnectorService, IIntegratorCompanySettingDal integratorCompanySettingDal)
        {
            _eDocumentConnectorService = eDocumentConnectorService;
            _integratorCompanySettingDal = integratorCompanySettingDal;
        }

        public IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter)
        {
            try
            {
                // The connector's result is returned as is; only exceptions are wrapped here.
                return _eDocumentConnectorService.GetAllIncomingEInvoices(parameter);
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(exception.ToString());
            }
        }

        public IDataResult<CompanyInfoResponse> GetCompanyInfo(string taxNumber)
        {
            try
            {
                // Settings are read again on every call, since this class caches nothing.
                var config = _integratorCompanySettingDal.GetEinvoiceUserIntegratorCompany();
                var param = new CompanyInfoRequest()
                {
                    EDocumentConnectorType = config.EDocumentConnectorType,
                    NesAuth = config.NesAuth,
                    TaxNumber = taxNumber,
                    FirmaKodu=config.FirmaKodu
                }; 
                var result = _eDocumentConnectorService.GetCompanyInfo(param);
                // If the company-info call fails, its message is returned and the e-invoice user
                // check is never made.
                if (!result.Success)
                {
           
                    return new ErrorDataResult<CompanyInfoResponse> (result.Message);
                }
                CompanyInfoResponse companyInfo = result.Data;
                // This request is built from the same settings and tax number, but unlike the
                // first request it carries no FirmaKodu.
                var param2 = new EInvoiceUserRequest() { TaxNumber = taxNumber, EDocumentConnectorType = config.EDocumentConnectorType, NesAuth = config.NesAuth };
                var result2 =_eDocumentConnectorService.IsEinvoiceUser(param2);
                if (!result2.Success)
                {
                    return new ErrorDataResult<CompanyInfoResponse>(result2.Message);
                }
                EInvoiceUserResponse einvoice = result2.Data;
                // The e-invoice fields overwrite those on the object returned by the company-info
                // call, and that object is then returned as the data.
                companyInfo.IsEInvoice = einvoice.IsEInvoice;
                companyInfo.FirstCreationTime = einvoice.FirstCreationTime;
                companyInfo.Type = einvoice.Type;
                companyInfo.Aliases = einvoice.Aliases;
                companyInfo.Adres = companyInfo.Adres; //Bu Servis Adres Dönmüyor.Company Info Adres Dönüyor.
                return new SuccessDataResult<CompanyInfoResponse>(companyInfo);
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<CompanyInfoResponse>(exception.ToString());
            }
        }
        public IDataResult<EInvoiceUserResponse> IsEinvoiceUser(string taxNumber)
        {
            try
            {
                var config = _integratorCompanySettingDal.GetEinvoiceUserIntegratorCompany();
                var param = new EInvoiceUserRequest()
                {
                    EDocumentConnectorType = config.EDocumentConnectorType,
                    NesAuth = config.NesAuth,
                    TaxNumber = taxNumber,
                };
                var result = _eDocumentConnectorService.IsEinvoiceUser(param);
                if (!result.Success)
                {

                    return new ErrorDataResult<EInvoiceUserResponse>(result.Message);
                }
                // Only the data is carried into a new success result, so any message on the
                // connector's result is not passed on.
                var einvoice = result.Data;
                return new SuccessDataResult<EInvoiceUserResponse>(einvoice);
            }
            catch (Exception exception)
            {
                return new ErrorDataResult<EInvoiceUserResponse>(exception.ToString());
            }
        }
    }
}
