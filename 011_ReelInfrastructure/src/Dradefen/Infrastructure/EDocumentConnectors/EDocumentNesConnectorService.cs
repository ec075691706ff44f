/*
 * Connects the application's e-invoice, e-archive and e-despatch operations to a remote REST API
 * through RestSharp, mapping each request DTO to an HTTP call and each response to an IDataResult.
 * Every public method except GetCompanyInfo first requires parameter.NesAuth.Token and returns
 * ErrorMessage.TokenNotFound when it is null or empty. Each call then picks a route from
 * NesApiRoutes, builds a fresh RestClient, executes synchronously and turns a non-successful
 * response into an ErrorDataResult and a successful one into a SuccessDataResult. Exceptions are
 * caught per method and returned as ErrorDataResult with ErrorMessage.ExceptionError plus the
 * exception text. The only state kept between calls is the header name in _authorizationHeader.
 */
using GraphQL.Client.Http;
using Newtonsoft.Json;
using NReco.PdfGenerator;
using RestSharp;
using RestSharp.Serializers;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Enums;
using Reel.Infrastructure.EDocumentConnectors.Constants;
using Reel.Infrastructure.EDocumentConnectors.Dtos.Nes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using EInvoiceUserResponse = Reel.Entities.Dtos.EDocumentConnectors.EInvoiceUserResponse;

namespace Reel.Infrastructure.EDocumentConnectors
{
    /// <summary>
    /// Holds no per-call state besides the header name, so every method builds its own RestClient
    /// and RestRequest and no call depends on an earlier one, except that the HTML methods mark
    /// items as read through IncomingInvoiceSetParameter before fetching.
    /// </summary>
    public class EDocumentNesConnectorService : IEDocumentNesConnectorService
    {
        /// <summary>
        /// Header name used by the newer methods; others pass the literal "authorization" or
        /// "Authorization", which reach the server as the same header because HTTP header names are
        /// case-insensitive.
        /// </summary>
        private string _authorizationHeader = "Authorization";

        #region EInvoice Operations

        #region Delete Draft E-Invoice
        /// <summary>
        /// Deletes a draft document by UUID, using the e-archive route when EDocumentType is
        /// EArchive and the e-invoice route otherwise. On success the returned response object is a
        /// fresh, empty DeleteDraftEInvoiceResponse; only failure carries the server text.
        /// </summary>
        public IDataResult<DeleteDraftEInvoiceResponse> DeleteDraftEInvoice(DeleteDraftEInvoiceRequest parameter)
        {
            try
            {
                var response = new DeleteDraftEInvoiceResponse();
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<DeleteDraftEInvoiceResponse>(ErrorMessage.TokenNotFound);
                }
                string route = NesApiRoutes.EInvoice.DeleteDraftEinvoice;

                if (parameter.EDocumentType == EDocumentTypes.EArchive)
                {
                    route = NesApiRoutes.Earchive.DeleteDraftEinvoice;
                }

                // The client is rooted at the API base URL and the route is passed as a relative
                // resource, unlike the methods that pass a full route into the RestClient
                // constructor.
                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);
                var request = new RestRequest(route, Method.Delete);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("authorization", token);

                // UUID is serialized with Json.NET before being attached, so the body carries its
                // JSON form (for a string, a quoted JSON string literal).
                var postData = JsonConvert.SerializeObject(parameter.UUID);
                request.AddBody(postData);

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                // On failure the raw response body is appended to ErrorMessage.ExceptionError so
                // the caller sees the server's own explanation.
                if (!httpResponseMessage.IsSuccessful)
                {

                    return new ErrorDataResult<DeleteDraftEInvoiceResponse>(ErrorMessage.ExceptionError + result);
                }
                return new SuccessDataResult<DeleteDraftEInvoiceResponse>(response);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<DeleteDraftEInvoiceResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Get Incoming Invoices (Paginated)
        /// <summary>
        /// Collects all incoming e-invoices between StartDate and EndDate by paging through the API
        /// ten at a time, then maps each item to a GetAllIncomingEInvoicesResponse. Any failed page
        /// aborts the whole call with that page's body, so no partial list is returned.
        /// </summary>
        public IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter)
        {
            try
            {
                IncomingInvoiceResponse incomingsInvoiceResponse = null;
                List<GetAllIncomingEInvoicesResponse> getAllIncomingEInvoicesResponses = new List<GetAllIncomingEInvoicesResponse>();

                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(ErrorMessage.TokenNotFound);
                }

                // Dates are formatted as yyyy-MM-dd and results are requested newest first by
                // CreatedAt; paging parameters are added per request inside the loop.
                var route = NesApiRoutes.EInvoice.GetIncomingInvoices + "?startDate=" + parameter.StartDate.ToString("yyyy-MM-dd") + "&endDate=" + parameter.EndDate.ToString("yyyy-MM-dd") + "&sort=CreatedAt desc";

                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);
                var incomingInvoices = new List<Dtos.Nes.IncomingInvoice>();
                // Example with TotalCount 25: pages 1, 2 and 3 are requested, the list grows to
                // 10, 20 and 25 items, and the loop ends once the count reaches TotalCount. With
                // TotalCount 0 exactly one request is made.
                do
                {
                    var request = new RestRequest(route, Method.Get);
                    request.AddHeader("Authorization", token);
                    // The next page number comes from the Page field echoed by the previous
                    // response, so the first request asks for page 1 and later ones for that value
                    // plus one.
                    request.AddQueryParameter("page", incomingsInvoiceResponse == null ? 1 : incomingsInvoiceResponse.Page + 1);
                    request.AddQueryParameter("pageSize", 10);

                    var httpResponseMessage = client.Execute(request);

                    var result = httpResponseMessage.Content;

                    if (!httpResponseMessage.IsSuccessful)
                    {
                        return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(ErrorMessage.ExceptionError + result);
                    }
                    else
                    {
                        // The response object is kept across iterations because both the next page
                        // number and the loop condition read it; a null Invoices list would make
                        // AddRange throw, which the outer catch turns into an error result.
                        incomingsInvoiceResponse = JsonConvert.DeserializeObject<IncomingInvoiceResponse>(httpResponseMessage.Content);

                        incomingInvoices.AddRange(incomingsInvoiceResponse.Invoices);
                    }
                } while (incomingInvoices.Count < incomingsInvoiceResponse.TotalCount);

                foreach (var item in incomingInvoices)
                {
                    GetAllIncomingEInvoicesResponse getAllIncomingEInvoicesResponse = new GetAllIncomingEInvoicesResponse();
                    getAllIncomingEInvoicesResponse.EDocumentType = EDocumentTypes.EInvoice;
                    getAllIncomingEInvoicesResponse.InvoiceType = item.ProfileId;
                    getAllIncomingEInvoicesResponse.InvoiceTypeCode = item.InvoiceTypeCode;
                    getAllIncomingEInvoicesResponse.ETTN = item.Id;
                    getAllIncomingEInvoicesResponse.DocumentNo = item.DocumentNumber;
                    // When IssueDate is not exactly yyyy-MM-dd, TryParseExact fails and
                    // documentDate stays DateTime.MinValue rather than raising an error.
                    DateTime.TryParseExact(item.IssueDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime documentDate);
                    getAllIncomingEInvoicesResponse.DocumentDate = documentDate;
                    getAllIncomingEInvoicesResponse.IsRead = item.IsRead;
                    getAllIncomingEInvoicesResponse.DocumentDatetime = item.CreatedAt;
                    getAllIncomingEInvoicesResponse.TaxNumber = item.AccountingSupplierParty.PartyIdentification;
                    // Without a PartyName the title is built from the trimmed first and family
                    // names joined by a space; a null name part throws here and the whole call
                    // returns the exception error.
                    if (string.IsNullOrEmpty(item.AccountingSupplierParty.PartyName))
                    {
                        getAllIncomingEInvoicesResponse.Title = item.AccountingSupplierParty.FirstName.Trim() + " " + item.AccountingSupplierParty.FamilyName.Trim();
                    }
                    else
                    {
                        getAllIncomingEInvoicesResponse.Title = item.AccountingSupplierParty.PartyName;
                    }
                    getAllIncomingEInvoicesResponse.DocumentCurrencyCode = item.DocumentCurrencyCode;

                    // Only documents whose ProfileId equals this literal get a status from
                    // DocumentAnswer; every other profile uses its ProfileId text as the status.
                    if (item.ProfileId == "TICARIFATURA")
                    {
                        // Waiting, Accepted and Rejected map to fixed Turkish display labels; any
                        // other answer value leaves Status unassigned.
                        switch (item.DocumentAnswer)
                        {
                            case "Waiting":
                                getAllIncomingEInvoicesResponse.Status = "Cevap Bekleniyor";
                                break;
                            case "Accepted":
                                getAllIncomingEInvoicesResponse.Status = "Kabul edildi";
                                break;
                            case "Rejected":
                                getAllIncomingEInvoicesResponse.Status = "Reddedilmiş";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        getAllIncomingEInvoicesResponse.Status = item.ProfileId;
                    }


                    getAllIncomingEInvoicesResponse.PayableAmount = item.PayableAmount;
                    getAllIncomingEInvoicesResponses.Add(getAllIncomingEInvoicesResponse);
                }

                return new SuccessDataResult<List<GetAllIncomingEInvoicesResponse>>(getAllIncomingEInvoicesResponses);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Get Company InfoCompany Info
        /// <summary>
        /// Looks up taxpayer details by tax number through a separate service at a fixed base URL,
        /// not through NesApiRoutes, and sends no authorization header. The body carries FirmaKodu
        /// and TaxNumber as JSON.
        /// </summary>
        public IDataResult<CompanyInfoResponse> GetCompanyInfo(CompanyInfoRequest parameter)
        {

            try
            {
                var baseUrl = "https://apiebelge.example";
                var client1 = new RestClient(baseUrl);
                var request = new RestRequest("api/edocument/getmukellefinfo", Method.Post);
                var body = new GetMukellefByTaxNumberRequest
                {
                    FirmaKodu = parameter.FirmaKodu,
                    TaxNumber = parameter.TaxNumber
                };

                // Adding the serialized JSON as a RequestBody parameter named "application/json"
                // makes RestSharp send it as the raw body with that content type.
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);

                var httpResponseMessage1 = client1.Execute(request);

                var result = httpResponseMessage1.Content;

                if (!httpResponseMessage1.IsSuccessful)
                {
                    return new ErrorDataResult<CompanyInfoResponse>(ErrorMessage.NesError + result);
                }

                var company = JsonConvert.DeserializeObject<GetMukellefByTaxNumberResponse>(result);
                var gibuser = company.Mukellef;
                var companyInfoResponse = new CompanyInfoResponse();
                companyInfoResponse.TaxNumber = gibuser.TaxNumber;
                // An empty Title marks a record without a company name; CitizenNumber is then
                // copied into both CitizenNumber and TaxNumber, replacing the TaxNumber set just
                // above.
                if (string.IsNullOrEmpty(gibuser.Title))
                {
                    companyInfoResponse.CitizenNumber = gibuser.CitizenNumber;
                    companyInfoResponse.TaxNumber = gibuser.CitizenNumber;
                }
                // Names and title are upper-cased with the current culture; a null FirstName,
                // LastName or Title throws and the call returns the exception error, while empty
                // strings pass through.
                companyInfoResponse.FirstName = gibuser.FirstName.ToUpper();
                companyInfoResponse.LastName = gibuser.LastName.ToUpper();
                companyInfoResponse.Title = gibuser.Title.ToUpper();
                companyInfoResponse.Adres = new List<CompanyAdres>();
                // The address list is always created, so callers get an empty list instead of null
                // when no street address is returned; at most one entry is added.
                if (!string.IsNullOrEmpty(gibuser.Address))
                {
                    companyInfoResponse.Adres.Add(new CompanyAdres
                    {
                        AddressTypeDescription = string.Empty,
                        City = gibuser.Il,
                        County = gibuser.Ilce,
                        TaxSchemeName = gibuser.VergiDairesiAdi,
                        VergiDairesiKodu = gibuser.VergiDairesiKodu,
                        Street = gibuser.Address
                    });
                }



                return new SuccessDataResult<CompanyInfoResponse>(companyInfoResponse);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CompanyInfoResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Get EDocument Id Number
        /// <summary>
        /// Reads the document series definition for e-invoice or e-archive, depending on
        /// EDocumentType, and returns the first definition's Serie as EDocumentID.
        /// </summary>
        public IDataResult<EDocumentIDNumberResponse> GetDocumentIdNumber(EDocumentIDNumberRequest parameter)
        {
            try
            {
                var eDocumentIdNumberResponse = new EDocumentIDNumberResponse();
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<EDocumentIDNumberResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.EInvoice.DefinitionSeries;

                if (parameter.EDocumentType == EDocumentTypes.EArchive)
                {
                    route = NesApiRoutes.Earchive.DefinitionSeries;
                }
                // The route constant is passed as the client's base address and the request
                // resource is empty, so these route constants must be full URLs rather than paths
                // relative to the API base.
                var client = new RestClient(route);
                var request = new RestRequest("", Method.Get);
                request.AddHeader("authorization", token);

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {
                    return new ErrorDataResult<EDocumentIDNumberResponse>(ErrorMessage.NesError + result);
                }
                else
                {
                    // The response is a JSON array of series definitions; an empty array makes the
                    // index below throw, which ends in the exception error result.
                    var definitionsSeriesResponse = JsonConvert.DeserializeObject<DefinitionSeriesResponse[]>(result).ToList();

                    var serie = definitionsSeriesResponse[0].Serie;

                    var counter = Convert.ToInt32(definitionsSeriesResponse[0].Counters.Where(x => x.Year == parameter.Year).Select(x => x.NextNumber).FirstOrDefault());

                    eDocumentIdNumberResponse.EDocumentID = serie;

                    return new SuccessDataResult<EDocumentIDNumberResponse>(eDocumentIdNumberResponse);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EDocumentIDNumberResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Export E-Invoice available formats (UBL-TR XML,PDF)
        /// <summary>
        /// Downloads a document as XML or PDF bytes by UUID, choosing among e-invoice, e-archive
        /// and incoming invoice routes. The raw bytes are returned with a dotted extension and the
        /// requested UUID.
        /// </summary>
        public IDataResult<EinvoiceFileExportResponse> GetEInvoiceFileExport(EinvoiceFileExportRequest parameter)
        {
            try
            {
                var einvoiceFileExportResponse = new EinvoiceFileExportResponse();
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<EinvoiceFileExportResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.EInvoice.GetEinvoiceFile;

                if (parameter.EDocumentType == EDocumentTypes.EArchive)
                {
                    route = NesApiRoutes.Earchive.GetEinvoiceFile;
                }

                // The incoming check comes after the e-archive check, so an incoming request
                // always uses the incoming-invoices route whatever EDocumentType says. That route
                // is relative, so the base URL is prefixed here to make it usable as a client base
                // address.
                if (parameter.InvoicePositionType == InvoicePositionTypes.Incoming)
                { 
                    route = NesApiRoutes.ApiPath.BaseUrl + NesApiRoutes.EInvoice.GetIncomingInvoices;              
                }

                var exttype = string.Empty;
                // Any export type other than Xml or Pdf leaves exttype empty, giving a URL ending
                // in "/" and a FileExtension of just ".".
                switch (parameter.ExportType)
                {
                    case EDocumentFileExportTypes.Xml:
                        exttype = "xml";
                        break;
                    case EDocumentFileExportTypes.Pdf:
                        exttype = "pdf";
                        break;
                    default:
                        break;
                }
                var queryRoute = $"{route}/{parameter.UUID}/{exttype}";

                var client = new RestClient(queryRoute);
                var request = new RestRequest("", Method.Get);
                request.AddHeader("authorization", token);

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                // Every non-successful status, not only 404, is reported as the UUID not being
                // found, and the server body is not included.
                if (!httpResponseMessage.IsSuccessful)
                {
                    return new ErrorDataResult<EinvoiceFileExportResponse>($"{parameter.UUID} NOT FOUND!");
                }
                else
                {
                    // RawBytes is used instead of Content so binary PDF data is not altered by
                    // text decoding.
                    einvoiceFileExportResponse.FileContent = httpResponseMessage.RawBytes;
                    einvoiceFileExportResponse.FileExtension = $".{exttype.ToLower()}";
                    einvoiceFileExportResponse.UUID = parameter.UUID;


                    return new SuccessDataResult<EinvoiceFileExportResponse>(einvoiceFileExportResponse);

                }
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<EinvoiceFileExportResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Get incomings invoices HTML
        /// <summary>
        /// Returns the HTML rendering of an incoming invoice identified by ETTN, optionally marking
        /// it as read first when IsRead is set.
        /// </summary>
        public IDataResult<IncomingInvoiceHtmlResponse> GetIncomingInvoiceHtml(IncomingInvoiceHtmlRequest parameter)
        {
            try
            {
                // The read-mark call runs before the token check and its result is not inspected,
                // so a failure there does not stop the HTML request; it performs its own token
                // check and returns an error result instead of throwing.
                if (parameter.IsRead)
                {
                    var uuids = new List<string>();
                    uuids.Add(parameter.ETTN);
                    IncomingInvoiceSetRead(parameter.NesAuth, uuids);
                }
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<IncomingInvoiceHtmlResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.EInvoice.Users;
                // The ETTN and "/html" suffix are appended to the relative incoming-invoices
                // route, which is resolved against the base URL of the client below.
                var routeServices = $"{NesApiRoutes.EInvoice.GetIncomingInvoices}/{parameter.ETTN + "/html"}";

                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);
                var request = new RestRequest(routeServices, Method.Get);

                request.AddHeader(_authorizationHeader, token);

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {
                    return new ErrorDataResult<IncomingInvoiceHtmlResponse>(ErrorMessage.NesError + result);
                }
                else
                {                   
                    var incomingInvoiceHtmlResponse = new IncomingInvoiceHtmlResponse();
                    // The response body is returned as-is as the HTML string, without any
                    // decoding.
                    incomingInvoiceHtmlResponse.HTML = result;

                    return new SuccessDataResult<IncomingInvoiceHtmlResponse>(incomingInvoiceHtmlResponse);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<IncomingInvoiceHtmlResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region GetGibUser
        /// <summary>
        /// Checks whether a tax number is registered as an e-invoice user by querying the users
        /// route with the alias type "Pk". A 404 is treated as a valid answer meaning not
        /// registered, not as an error.
        /// </summary>
        public IDataResult<EInvoiceUserResponse> IsEinvoiceUser(EInvoiceUserRequest parameter)
        {

            try
            {
                var eInvoiceUserResponse = new EInvoiceUserResponse();
                var tckn = parameter.TaxNumber;
                string aliasType = "Pk";
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<EInvoiceUserResponse>(ErrorMessage.TokenNotFound);
                }
                var route = NesApiRoutes.EInvoice.Users;
                // The tax number and alias type become path segments, and the result is used as
                // the client's base address, so Users must be a full URL.
                var routeServices = route + "/" + tckn + "/" + aliasType;

                var client = new RestClient(routeServices);
                var request = new RestRequest("", Method.Get);
                request.AddHeader("authorization", token);

                var httpResponseMessage = client.Execute(request);
                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {

                    // Only NotFound becomes a successful IsEInvoice = false; every other failure
                    // status returns an error with the server body.
                    if (httpResponseMessage.StatusCode == HttpStatusCode.NotFound)
                    {
                        eInvoiceUserResponse.IsEInvoice = false;
                        return new SuccessDataResult<EInvoiceUserResponse>(eInvoiceUserResponse);
                    }
                    else
                    {
                        return new ErrorDataResult<EInvoiceUserResponse>(ErrorMessage.NesError + result);
                    }

                }
                else
                {
                    // The API's own user DTO is deserialized and copied field by field into the
                    // application DTO; TaxNumber comes from the request, not from the response.
                    var gibuser = JsonConvert.DeserializeObject<Dtos.Nes.EInvoiceUserResponse>(result);
                    eInvoiceUserResponse.IsEInvoice = true;
                    eInvoiceUserResponse.TaxNumber = tckn;
                    eInvoiceUserResponse.Title = gibuser.Title;
                    eInvoiceUserResponse.FirstCreationTime = gibuser.FirstCreationTime;
                    eInvoiceUserResponse.Type = gibuser.Type;
                    // Each alias is copied with creation time, name and type into the response's
                    // Aliases collection, which must already be created by that DTO.
                    foreach (var item in gibuser.Aliases)
                    {
                        var alias = new Alias();
                        alias.CreationTime = item.CreationTime;
                        alias.Name = item.Alias;
                        alias.Type = item.Type;
                        eInvoiceUserResponse.Aliases.Add(alias);
                    }
                    return new SuccessDataResult<EInvoiceUserResponse>(eInvoiceUserResponse);
                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<EInvoiceUserResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }

        }
        #endregion

        #region Send E Invoice
        /// <summary>
        /// Uploads a document file as multipart form data to the e-archive upload route, or to the
        /// e-invoice route when IsEInvoice is set, and returns the UUID and DocumentNumber assigned
        /// by the server.
        /// </summary>
        public IDataResult<SendEinvoiceResponse> SendEinvoice(SendEinvoiceRequest parameter)
        {

            try
            {
                var sendEinvoiceResponse = new SendEinvoiceResponse();
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<SendEinvoiceResponse>(ErrorMessage.TokenNotFound);
                }
                string route = NesApiRoutes.Earchive.UploadDocument;
                if (parameter.IsEInvoice)
                {
                    route = NesApiRoutes.EInvoice.UploadDocument;
                }
                var client = new RestClient(route);
                var request = new RestRequest("",Method.Post);

                request.AddHeader("authorization", token);

                // These form fields go with every upload; the third argument asks RestSharp to
                // URL-encode the value.
                request.AddParameter("IsDirectSend", parameter.IsDirectSend,true);
                request.AddParameter("SourceApp", "PRIRILIA", true);
                request.AddParameter("AutoSaveCompany", "false", true);
                request.AddParameter("PreviewType", "Html", true);

                //Required Fields for E-Invoices
                if (parameter.IsEInvoice)
                {
                    // Sender and receiver aliases are sent only for e-invoices; e-archive uploads
                    // omit them.
                    request.AddParameter("SenderAlias", parameter.SenderAlias, true);
                    request.AddParameter("ReceiverAlias", parameter.ReceiverAlias, true);
                }

                // Adding a file switches the request to multipart, so the form fields above are
                // sent as parts alongside the file bytes.
                request.AddFile("File", parameter.File, parameter.FileName,"multipart/form-data");

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {
                    // When the server sends no body, the HTTP status code and RestSharp's
                    // transport error message are used, so connection failures still produce
                    // readable text.
                    if (string.IsNullOrEmpty(result))
                    {
                        result = $"Status Code: {httpResponseMessage.StatusCode}{Environment.NewLine}{httpResponseMessage.ErrorMessage}";
                    }

                    return new ErrorDataResult<SendEinvoiceResponse>(ErrorMessage.NesError + result);
                }
                else
                {

                    var eInvoiceResponse = JsonConvert.DeserializeObject<EInvoiceResponse>(result);

                    sendEinvoiceResponse.UUID = eInvoiceResponse.UUID;
                    sendEinvoiceResponse.DocumentNumber = eInvoiceResponse.DocumentNumber;

                    return new SuccessDataResult<SendEinvoiceResponse>(sendEinvoiceResponse);
                }
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<SendEinvoiceResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }

        }
        #endregion

        #region  Localize

        /// <summary>
        /// Marks the given incoming invoice UUIDs as read by delegating to
        /// IncomingInvoiceSetParameter with the operation name "Read".
        /// </summary>
        private IResult IncomingInvoiceSetRead(NesAuth auth, List<string> uuids)
        {
            return IncomingInvoiceSetParameter(auth, uuids, "Read");
        }

        /// <summary>
        /// Applies a named operation to a list of incoming invoice UUIDs by sending them as a JSON
        /// array with PUT to the set-parameter route plus "/" and the operation name. Failures
        /// return the raw server body without a prefix.
        /// </summary>
        private IResult IncomingInvoiceSetParameter(NesAuth auth, List<string> uuids, string operationName)
        {
            try
            {

                if (string.IsNullOrEmpty(auth.Token))
                {
                    // An ErrorDataResult is returned through the IResult return type here,
                    // carrying only the token error message.
                    return new ErrorDataResult<EInvoiceUserResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.EInvoice.IncomingInvoiceSetParameter + "/" + operationName;
                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);
                var request = new RestRequest(route, Method.Put);
                request.AddHeader(_authorizationHeader, auth.Token);
                var postData = JsonConvert.SerializeObject(uuids);
                request.AddBody(postData);
                var httpResponseMessage = client.Execute(request);
                var result = httpResponseMessage.Content;
                if (!httpResponseMessage.IsSuccessful)
                {
                    return new ErrorResult(result);

                }
                else
                {
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Incoming Invoice Document Answer
        /// <summary>
        /// Sends an accept or reject answer with a note for an incoming invoice by UUID. Only
        /// Accept and Reject are allowed; any other answer type returns an error without contacting
        /// the server.
        /// </summary>
        public IDataResult<IncomingInvoiceAnswerResponse> GetIncomingInvoiceDocumentAnswer(IncomingInvoiceAnswerRequest parameter)
        {
            try
            {
                var auth = parameter.NesAuth;
                if (string.IsNullOrEmpty(auth.Token))
                {
                    return new ErrorDataResult<IncomingInvoiceAnswerResponse>(ErrorMessage.TokenNotFound);
                }

                var strAnswerType = string.Empty;

                // The enum is translated to the literal answer codes the API expects in the
                // AnswerType field.
                if (parameter.AnswerType == IncomingInvoiceAnswerTypes.Accept)
                {
                    strAnswerType = "KABUL";
                }
                else if (parameter.AnswerType == IncomingInvoiceAnswerTypes.Reject)
                {
                    strAnswerType = "RED";
                }
                else
                {
                    return new ErrorDataResult<IncomingInvoiceAnswerResponse>("Cevap Türü RED/KABUL olmalıdır!");
                }

                var route = NesApiRoutes.EInvoice.GetIncomingInvoices + "/" + parameter.UUID + "/documentAnswer";

                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);                

                var request = new RestRequest(route, Method.Post);

                request.AddHeader(_authorizationHeader, auth.Token);

                // An anonymous object provides the body, so the JSON property names come directly
                // from Description and AnswerType.
                var body = new
                {
                    Description = parameter.AnswerNote,
                    AnswerType = strAnswerType
                };

                var postData = JsonConvert.SerializeObject(body);
                request.AddBody(postData);

                var httpResponseMessage = client.Execute(request);
                var result = httpResponseMessage.Content;

                // Conflict is checked before IsSuccessful so a repeated answer gets a specific
                // message saying the document was already answered and cannot be answered again,
                // instead of the raw body.
                if (httpResponseMessage.StatusCode == HttpStatusCode.Conflict)
                {
                    return new ErrorDataResult<IncomingInvoiceAnswerResponse>(parameter.UUID + " Belge için daha önce yanıt verilmiştir. Aynı belgeye tekrar yanıt verilemez.");

                }
                else if (!httpResponseMessage.IsSuccessful)
                {
                    // Other failures return the server body alone, without the NesError prefix
                    // used elsewhere.
                    return new ErrorDataResult<IncomingInvoiceAnswerResponse>(result);
                }
                else
                {
                    var incomingInvoiceAnswerResponse = new IncomingInvoiceAnswerResponse();
                    return new SuccessDataResult<IncomingInvoiceAnswerResponse>(incomingInvoiceAnswerResponse);
                }
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<IncomingInvoiceAnswerResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #endregion

        #region e-Despatch

        #region Export E-Despatch apec formats 
        /// <summary>
        /// Downloads an outgoing e-despatch as XML or PDF by UUID, following the same steps as
        /// GetEInvoiceFileExport but always on the outgoing despatch route.
        /// </summary>
        public IDataResult<EDespatchFileExportResponse> GetEDespatchFileExport(EDespatchFileExportRequest parameter)
        {
            try
            {
                var eDespatchFileExportResponse = new EDespatchFileExportResponse();
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<EDespatchFileExportResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.Edespatch.GetoutgoingeDespatch;

                var exttype = string.Empty;
                // As with invoices, an export type other than Xml or Pdf leaves exttype empty, so
                // the URL ends in "/" and the extension is ".".
                switch (parameter.ExportType)
                {
                    case EDocumentFileExportTypes.Xml:
                        exttype = "xml";
                        break;
                    case EDocumentFileExportTypes.Pdf:
                        exttype = "pdf";
                        break;
                    default:
                        break;
                }
                var queryRoute = $"{route}/{parameter.UUID}/{exttype}";

                // The despatch route plus UUID and extension is the client's base address, so
                // GetoutgoingeDespatch must be a full URL here.
                var client = new RestClient(queryRoute);
                var request = new RestRequest("", Method.Get);
                request.AddHeader("authorization", token);

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {
                    return new ErrorDataResult<EDespatchFileExportResponse>($"{parameter.UUID} NOT FOUND!");
                }
                else
                {
                    eDespatchFileExportResponse.FileContent = httpResponseMessage.RawBytes;
                    eDespatchFileExportResponse.FileExtension = $".{exttype.ToLower()}";
                    eDespatchFileExportResponse.UUID = parameter.UUID;


                    return new SuccessDataResult<EDespatchFileExportResponse>(eDespatchFileExportResponse);

                }
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<EDespatchFileExportResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }
        #endregion

        #region Get outgoings E-Despatch HTML

        /// <summary>
        /// Returns the HTML rendering of an outgoing despatch by ETTN, mirroring
        /// GetIncomingInvoiceHtml but on the despatch route.
        /// </summary>
        public IDataResult<OutgoingeDespatchHtmlResponse> GetOutgoingeDespatchHtml(OutgoingeDespatchHtmlRequest parameter)
        {
            try
            {
                // When IsRead is set, the ETTN is sent through the incoming invoice read-mark
                // helper before the fetch, and its result is not inspected.
                if (parameter.IsRead)
                {
                    var uuids = new List<string>();
                    uuids.Add(parameter.ETTN);
                    IncomingInvoiceSetRead(parameter.NesAuth, uuids);
                }
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<OutgoingeDespatchHtmlResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.EInvoice.Users;
                // GetoutgoingeDespatch is combined with ETTN and "/html" and passed as the request
                // resource, so it is resolved against the base URL of the client below.
                var routeServices = $"{NesApiRoutes.Edespatch.GetoutgoingeDespatch}/{parameter.ETTN + "/html"}";

                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);
                var request = new RestRequest(routeServices, Method.Get);

                request.AddHeader(_authorizationHeader, token);

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {
                    return new ErrorDataResult<OutgoingeDespatchHtmlResponse>(ErrorMessage.NesError + result);
                }
                else
                {                   
                    var outgoinghtmlResponse = new OutgoingeDespatchHtmlResponse();
                    outgoinghtmlResponse.HTML = result;
                    return new SuccessDataResult<OutgoingeDespatchHtmlResponse>(outgoinghtmlResponse);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<OutgoingeDespatchHtmlResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }


        #endregion

        #region GetSendInvoiceDocumentPreview
        /// <summary>
        /// Requests a rendered preview of a document file before sending, choosing the e-archive or
        /// e-invoice preview route by IsEInvoice, and returns the decoded HTML.
        /// </summary>
        public IDataResult<SendInvoiceDocumentPreviewResponse> GetSendInvoiceDocumentPreview(SendInvoiceDocumentPreviewRequest parameter)
        {
            try
            {
                var token = parameter.NesAuth.Token;
                if (string.IsNullOrEmpty(token))
                {
                    return new ErrorDataResult<SendInvoiceDocumentPreviewResponse>(ErrorMessage.TokenNotFound);
                }

                var route = NesApiRoutes.Earchive.SendInvoiceDocumentPreview;
                if (parameter.IsEInvoice)
                {
                    route = NesApiRoutes.EInvoice.SendInvoiceDocumentPreview;
                }

                var options = new RestClientOptions(NesApiRoutes.ApiPath.BaseUrl);
                var client = new RestClient(options);
                var request = new RestRequest(route, Method.Post);

                request.AddHeader(_authorizationHeader, token);

                // DocumentTemplateTitle selects the template used for rendering and travels as a
                // multipart form field next to the file.
                request.AddParameter("DocumentTemplateTitle", parameter.DocumentTemplateTitle, true);

                request.AddFile("File", parameter.File, parameter.FileName, "multipart/form-data");

                var httpResponseMessage = client.Execute(request);

                var result = httpResponseMessage.Content;

                if (!httpResponseMessage.IsSuccessful)
                {
                    // A non-empty error body is reformatted by GetNesErrorMessage; if that yields
                    // an empty string, the check below replaces it with the status code and
                    // transport error.
                    if (!string.IsNullOrEmpty(result))
                    {
                        result = GetNesErrorMessage(httpResponseMessage.Content);
                    }
                    if (string.IsNullOrEmpty(result))
                    {
                        result = $"Status Code: {httpResponseMessage.StatusCode}{Environment.NewLine}{httpResponseMessage.ErrorMessage}";
                    }

                    return new ErrorDataResult<SendInvoiceDocumentPreviewResponse>(ErrorMessage.NesError + result);
                }
                else
                {           
                    // The preview arrives as JSON whose Content holds base64 text; it is decoded
                    // to bytes and read as UTF-8 HTML, and invalid base64 throws FormatException,
                    // which the catch turns into an error result.
                    var previewModel = JsonConvert.DeserializeObject<SendInvoiceDocumentPreview>(result);
                    var response = new SendInvoiceDocumentPreviewResponse();
                    var htmlBytes = Convert.FromBase64String(previewModel.Content);
                    response.HTML = Encoding.UTF8.GetString(htmlBytes);
                    return new SuccessDataResult<SendInvoiceDocumentPreviewResponse>(response);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SendInvoiceDocumentPreviewResponse>(ErrorMessage.ExceptionError + ex.ToString());
            }
        }

        /// <summary>
        /// Turns an API error body into readable text. Whitespace-only input gives a fixed message,
        /// unparseable JSON returns the raw body, and parsed JSON yields Message followed by a
        /// block per error with its code and any description and detail. When Message is blank and
        /// Errors is empty, the result is an empty string.
        /// </summary>
        private string GetNesErrorMessage(string responseContent)
        {
            if (string.IsNullOrWhiteSpace(responseContent))
                return "NES API'den boş hata cevabı döndü.";

            try
            {
                var error = Newtonsoft.Json.JsonConvert
                    .DeserializeObject<ErrorResponse>(responseContent);

                // Json.NET returns null for a body such as the literal null, in which case the raw
                // text is passed back unchanged.
                if (error == null)
                    return responseContent;

                var sb = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(error.Message))
                    sb.AppendLine(error.Message);

                if (error.Errors != null && error.Errors.Count > 0)
                {
                    foreach (var item in error.Errors)
                    {
                        // Each error block starts with a blank line so entries stay visually
                        // separate; the code line is always written, while description and detail
                        // lines appear only when they have text.
                        sb.AppendLine();
                        sb.AppendLine("Hata Kodu: " + item.Code);

                        if (!string.IsNullOrWhiteSpace(item.Description))
                            sb.AppendLine("Açıklama: " + item.Description);

                        if (!string.IsNullOrWhiteSpace(item.Detail))
                            sb.AppendLine("Detay: " + item.Detail);
                    }
                }

                // Trim removes the leading blank line and trailing newline, so one error with only
                // a code becomes just its code line.
                return sb.ToString().Trim();
            }
            catch
            {
                // JSON parse edilemezse ham içerik dönülür
                return responseContent;
            }
        }
        #endregion

        #endregion
    }
}
