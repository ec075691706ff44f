/*
 * Implements the EDM connector on top of a SoapService created in the constructor and kept for the
 * object's lifetime. Each implemented method sends the request through one SOAP call. An
 * unsuccessful reply becomes an ErrorDataResult carrying the reply's message; successful data is
 * returned as, or mapped into, the shared response DTO. Exceptions inside those methods are caught
 * and returned as an ErrorDataResult whose message is ErrorMessage.ExceptionError followed by the
 * full exception text, so failures arrive as results rather than throws. Draft deletion, incoming
 * listing, company info, incoming HTML, incoming answer and send preview throw
 * NotImplementedException.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Enums;
using Reel.Infrastructure.EDocumentConnectors.Constants;
using Reel.Infrastructure.EDocumentConnectors.Dtos.EDM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Reel.Infrastructure.EDocumentConnectors
{
    public class EDocumentEdmConnectorService : IEDocumentEdmConnectorService
    {
        /// <summary>
        /// The client is built here, not injected, so callers cannot supply a different SOAP client
        /// to this connector.
        /// </summary>
        SoapService _edmSoap;
        public EDocumentEdmConnectorService()
        {
            _edmSoap = new SoapService();
        }

        public IDataResult<DeleteDraftEInvoiceResponse> DeleteDraftEInvoice(DeleteDraftEInvoiceRequest parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<CompanyInfoResponse> GetCompanyInfo(CompanyInfoRequest parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fetches every invoice serial defined on the EDM side and returns the EDocumentID of the
        /// entry whose SerialNumber matches the request. An empty list and a missing match give the
        /// same error message. For example, with serials ABC and XYZ and a request for XYZ, the
        /// result holds XYZ's EDocumentID.
        /// </summary>
        public IDataResult<EDocumentIDNumberResponse> GetDocumentIdNumber(EDocumentIDNumberRequest parameter)
        {
            try
            {
                EDocumentIDNumberResponse response = new EDocumentIDNumberResponse();

                var edmResponse = _edmSoap.GetInvoiceSerialRequest(parameter);
                if (!edmResponse.Success)
                {
                    return new ErrorDataResult<EDocumentIDNumberResponse>(edmResponse.Message);

                }
                List<GetInvoiceSerialResponse> response2 = edmResponse.Data;
                if (response2.Count == 0)
                {
                    return new ErrorDataResult<EDocumentIDNumberResponse>("Tanımlı Seri No Bulunamadı!");

                }
                // List.Find returns the first match. If the provider lists the same serial twice,
                // the earlier entry's EDocumentID is used.
                var getserial = response2.Find(x => x.SerialNumber == parameter.SerialNumber);

                if (getserial == null)
                {
                    return new ErrorDataResult<EDocumentIDNumberResponse>("Tanımlı Seri No Bulunamadı!");
                }
                response.EDocumentID = getserial.EDocumentID;


                return new SuccessDataResult<EDocumentIDNumberResponse>(response);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EDocumentIDNumberResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }

        public IDataResult<EinvoiceFileExportResponse> GetEInvoiceFileExport(EinvoiceFileExportRequest parameter)
        {
            try
            {
               

                // The caller's request object is changed in place. InvoicePositionType is forced
                // to DOSYA whatever the caller set, and the caller keeps seeing that value after
                // the call.
                parameter.InvoicePositionType = InvoicePositionTypes.DOSYA;
                var edmResponse = _edmSoap.GetEInvoiceFileExport(parameter);
                if (!edmResponse.Success)
                {
                    return new ErrorDataResult<EinvoiceFileExportResponse>(edmResponse.Message);

                }

                // The SOAP reply's data is passed through unchanged, with no mapping.
                return new SuccessDataResult<EinvoiceFileExportResponse>(edmResponse.Data);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EinvoiceFileExportResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }

        public IDataResult<IncomingInvoiceAnswerResponse> GetIncomingInvoiceDocumentAnswer(IncomingInvoiceAnswerRequest parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<IncomingInvoiceHtmlResponse> GetIncomingInvoiceHtml(IncomingInvoiceHtmlRequest parameter)
        {
            throw new NotImplementedException();
        }

        public IDataResult<SendInvoiceDocumentPreviewResponse> GetSendInvoiceDocumentPreview(SendInvoiceDocumentPreviewRequest parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Asks EDM whether the tax number belongs to an e-invoice user. A non-user returns success
        /// with IsEInvoice false. A user gets the aliases with the matching UNIT, newest first.
        /// </summary>
        public IDataResult<EInvoiceUserResponse> IsEinvoiceUser(EInvoiceUserRequest parameter)
        {

            try
            {
                EInvoiceUserResponse response = new EInvoiceUserResponse();

                // Only user entries whose UNIT equals this value become aliases.
                string aliasType = "PK";

                var edmResponse = _edmSoap.GetCheckUserRequest(parameter);

                if (!edmResponse.Success)
                {
                    return new ErrorDataResult<EInvoiceUserResponse>(edmResponse.Message);
                }
                var ftRespData = edmResponse.Data;

                if (!ftRespData.IsEInvoice)
                {
                    response.IsEInvoice = false;

                    return new SuccessDataResult<EInvoiceUserResponse>(response);
                }

                int count = 0;
                // Sorting by ALIAS_CREATION_TIME descending makes the first pass the newest alias,
                // and count limits the header fields to that entry. For example, with aliases
                // created at times 1 and 3, the one at 3 fills the header and both are added in
                // the order 3, 1. If no entry has this UNIT, the loop sets nothing and the
                // response is returned with its initial values.
                foreach (var alias in ftRespData.Users.Where(x => x.UNIT == aliasType).OrderByDescending(x => x.ALIAS_CREATION_TIME))
                {
                    response.Aliases.Add(new Entities.Dtos.EDocumentConnectors.Alias
                    {
                        CreationTime = alias.ALIAS_CREATION_TIME,
                        Name = alias.ALIAS,
                        Type = alias.UNIT
                    });

                    if (count == 0)
                    {
                        // TaxNumber is copied from the request, not from the provider reply.
                        response.TaxNumber = parameter.TaxNumber;
                        response.Title = alias.TITLE;
                        response.FirstCreationTime = alias.REGISTER_TIME;
                        response.Type = alias.TYPE;
                        response.IsEInvoice = true;
                    }

                    count++;
                }



                return new SuccessDataResult<EInvoiceUserResponse>(response);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EInvoiceUserResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }


        }

        /// <summary>
        /// On success this returns a newly constructed SendEinvoiceResponse with nothing taken from
        /// the EDM reply's data. Success means only that the SOAP call reported success.
        /// </summary>
        public IDataResult<SendEinvoiceResponse> SendEinvoice(SendEinvoiceRequest parameter)
        {

            try
            {
                SendEinvoiceResponse response = new SendEinvoiceResponse();

                var edmResponse = _edmSoap.SendInvoiceRequest(parameter);
                if (!edmResponse.Success)
                {
                    return new ErrorDataResult<SendEinvoiceResponse>(edmResponse.Message);

                }

                return new SuccessDataResult<SendEinvoiceResponse>(response);


            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SendEinvoiceResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }

        }
    }
}
