/*
 * Lists incoming e-invoices for a date range from a remote SOAP e-invoice service over HTTPS, and
 * turns each one into a summary record. The constructor builds one SOAP client that every call
 * shares. GetAllIncomingEInvoices first calls Login to get a session string. For each invoice it
 * finds, DownloadInvoiceUBLTR fetches a zip archive and writes it and its extracted XML into a
 * temp folder the caller supplies. It reads the XML back, deletes both files, and hands the text
 * to the injected UBL service for parsing and mapping. Every public method catches exceptions and
 * returns them as error results instead of throwing.
 */
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.GIB;
using Reel.Entities.Dtos.EDocumentConnectors.Mikro;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Enums;
using Reel.Infrastructure.EDocumentConnectors.Dtos.Mikro;
using Reel.Infrastructure.EMikroService;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Reel.Infrastructure.EDocumentConnectors
{
    public class EDocumentMikroConnectorService : IEDocumentMikroConnectorService
    {

        /// <summary>
        /// Created once in the constructor and reused by all methods; it keeps no session of its
        /// own, so every call passes a session id explicitly.
        /// </summary>
        FirmboxSoapClient _client = null;

        IUblTRService _ublTRService;

        public EDocumentMikroConnectorService(IUblTRService ublTRService)
        {

            _ublTRService = ublTRService;

            // TimeSpan(0, 1, 10, 0) is days, hours, minutes, seconds, so opening, closing and
            // sending may each take 1 hour 10 minutes, and receiving 1 hour; the size limits let
            // responses up to int.MaxValue bytes through.
            var binding = new BasicHttpBinding()
            {
                Name = "FirmboxSoap",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = 2147483647,
                OpenTimeout = new TimeSpan(0, 1, 10, 0),
                CloseTimeout = new TimeSpan(0, 1, 10, 0),
                ReceiveTimeout = new TimeSpan(0, 1, 0, 0),
                SendTimeout = new TimeSpan(0, 1, 10, 0)
            };

            binding.ReaderQuotas.MaxDepth = 32;
            // String content longer than 5242880 characters (5 MiB) makes deserializing the reply
            // fail.
            binding.ReaderQuotas.MaxStringContentLength = 5242880;
            binding.ReaderQuotas.MaxArrayLength = 16384;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = 16384;
            // Transport security means HTTPS, and the binding rejects an endpoint address whose
            // scheme is not https.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            EndpointAddress address = new EndpointAddress("https://firma.myefatura.com.tr/EFatura/Firmbox/Firmbox.asmx");
            _client = new FirmboxSoapClient(binding, address);
        }

        /// <summary>
        /// Logs in afresh on every call; if any single invoice fails to download or parse, the
        /// whole call returns that error and discards the invoices already collected.
        /// </summary>
        public IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter)
        {
            try
            {
                var result = new List<GetAllIncomingEInvoicesResponse>();

                var sessionResult = Login(parameter.MikroAuth);
                if (!sessionResult.Success)
                {
                    return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(sessionResult.Message);
                }

                string session = sessionResult.Message;

                InvoiceDataInfo[] response = new InvoiceDataInfo[0];

                SearchCriteriaDataInfo info = new SearchCriteriaDataInfo();
                info.CriteriaType = SearchCriteriaType.ctInvoiceDate;

                // With EndDate at midnight, adding one day and subtracting one second gives
                // 23:59:59 of that same day, so the whole last day is searched; if EndDate already
                // carries a time, the range ends almost a day after it.
                response = _client.getInvoiceFromDate(session, ItemPositionType.Incoming, parameter.StartDate, parameter.EndDate.AddDays(1).AddSeconds(-1), info);

                // A null or empty reply is not an error: the method returns success with an empty
                // list.
                if (response != null && response.Any())
                {
                    foreach (var item in response)
                    {

                        int documentNoLength = item.GIBSerial.Length;

                        string documentNoFormat = "D" + (16 - documentNoLength);

                        DownloadInvoiceUBLRequest DownloadInvoiceUBLTRRequest = new DownloadInvoiceUBLRequest();
                        DownloadInvoiceUBLTRRequest.SessionId = session;
                        DownloadInvoiceUBLTRRequest.UUID = item.Id;
                        // DownloadInvoiceUBLTR maps Incoming to the service's incoming position;
                        // only Draft would select submitted invoices.
                        DownloadInvoiceUBLTRRequest.InvoicePositionType = InvoicePositionTypes.Incoming;
                        DownloadInvoiceUBLTRRequest.TempFilePath = parameter.TempPath;

                        // Invoices are downloaded one at a time on the same session, each through
                        // the temp folder in parameter.TempPath.
                        var DownloadInvoiceUBLTRResult = DownloadInvoiceUBLTR(DownloadInvoiceUBLTRRequest);
                        if (!DownloadInvoiceUBLTRResult.Success)
                        {
                            return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(DownloadInvoiceUBLTRResult.Message);
                        }

                        // Parses the raw XML text; a parse failure stops the loop and returns the
                        // mapper's message.
                        var mapperResult = _ublTRService.GetEinvoice(DownloadInvoiceUBLTRResult.Data.XMLData);

                        if (!mapperResult.Success)
                        {
                            return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(mapperResult.Message);
                        }

                        var invoice = mapperResult.Data;

                        // DocumentDate and DocumentDatetime both come from IssueDate; tax number
                        // and title come from the supplier party, the signature fields from the
                        // signatory party. A null party or line list throws here, and the catch
                        // below turns it into an error result.
                        var einvoice = new GetAllIncomingEInvoicesResponse()
                        {
                            EDocumentType = EDocumentTypes.EInvoice,
                            InvoiceType = invoice.ProfileID,
                            InvoiceTypeCode = invoice.InvoiceTypeCode,
                            ETTN = invoice.UUID,
                            DocumentNo = invoice.ID,
                            DocumentDate = invoice.IssueDate,
                            DocumentDatetime = invoice.IssueDate,
                            TaxNumber = invoice.AccountingSupplierParty.TaxNumber,
                            Title = invoice.AccountingSupplierParty.PartyName,
                            SignatureID = invoice.SignatoryParty.TaxNumber,
                            SignatureTitle = invoice.SignatoryParty.PartyName,
                            DocumentCurrencyCode = invoice.DocumentCurrencyCode,
                            LineCount = invoice.InvoiceLines.Count,
                            LineExtensionAmount = invoice.LineExtensionAmount,
                            TaxExclusiveAmount = invoice.TaxExclusiveAmount,
                            TaxInclusiveAmount = invoice.TaxInclusiveAmount,
                            AllowanceTotalAmount = invoice.AllowanceTotalAmount,
                            ChargeTotalAmount = invoice.ChargeTotalAmount,
                            PayableRoundingAmount = invoice.PayableRoundingAmount,
                            PayableAmount = invoice.PayableAmount,
                        };

                        result.Add(einvoice);
                    }
                }

                return new SuccessDataResult<List<GetAllIncomingEInvoicesResponse>>(result);
            }
            catch (Exception ex)
            {
                // The message is the full exception text, stack trace included.
                return new ErrorDataResult<List<GetAllIncomingEInvoicesResponse>>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks the four required fields in order (tax number, branch code, password, application
        /// key) and returns a Turkish message for the first one that is blank; only Token and
        /// Password are sent to the service.
        /// </summary>
        public IDataResult<string> Login(MikroAuth parameter)
        {
            if (parameter == null)
            {
                return new ErrorDataResult<string>("MikroAuth is null!");
            }

            var session = string.Empty;
            bool forceLogin = false;

            try
            {
                if (string.IsNullOrWhiteSpace(parameter.TaxNumber))
                {
                    return new ErrorDataResult<string>("VKN/TCKN girmediniz.");
                }

                if (string.IsNullOrWhiteSpace(parameter.BrachCode))
                {
                    return new ErrorDataResult<string>("Şube kodu girmediniz.");
                }

                if (string.IsNullOrWhiteSpace(parameter.Password))
                {
                    return new ErrorDataResult<string>("Şifre girmediniz.");
                }
                if (string.IsNullOrWhiteSpace(parameter.ApplicationKey))
                {
                    return new ErrorDataResult<string>("Uygulama anahtarı girmediniz.");
                }

                string settingKey = $"tx:{parameter.TaxNumber}:br:{parameter.BrachCode}:ad:{parameter.VirtualBranchCode}:ap:{parameter.ApplicationKey}";

                // forceLogin is always false in this method, and "v1" is passed as the third
                // argument. A null or whitespace reply is reported as a failed login, not a
                // success.
                session = _client.login(parameter.Token, parameter.Password, "v1", forceLogin);

                if (string.IsNullOrWhiteSpace(session))
                {
                    return new ErrorDataResult<string>("Oturum açılamadı!");
                }

                return new SuccessDataResult<string>(session);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }

        /// <summary>
        /// Draft maps to the submitted position; every other InvoicePositionType, Incoming
        /// included, maps to incoming. The UBL is requested without its envelope.
        /// </summary>
        public IDataResult<EinvoiceFileExportResponse> DownloadInvoiceUBLTR(DownloadInvoiceUBLRequest parameter)
        {
            try
            {
                var positionType = ItemPositionType.Incoming; // Gelen e-faturalar

                if (parameter.InvoicePositionType == InvoicePositionTypes.Draft)
                {
                    positionType = ItemPositionType.Submitted; // Giden e-faturalar
                }

                DownloadDataInfo info = new DownloadDataInfo()
                {
                    Id = parameter.UUID,
                    DataType = DownloadType.Invoice,
                    DownloadWithEnvelope = false,
                    ItemPosition = positionType
                };

                var response = _client.downloadUBLTR(parameter.SessionId, info);

                // The zip is written as <UUID>.zip inside TempFilePath, so that folder must
                // already exist and be writable; WriteAllBytes overwrites a file of the same name.
                string zipFileName = parameter.UUID + ".zip";
                string zipFilePath = Path.Combine(parameter.TempFilePath, zipFileName);
                string xmlFilePath = string.Empty;

                File.WriteAllBytes(zipFilePath, response.binaryData);

                // Every entry is extracted to the same <UUID>.xml path, and ExtractToFile without
                // overwrite throws an IOException if that file already exists. An archive with two
                // entries therefore fails, and so does one whose XML file was left behind by an
                // earlier call.
                using (ZipArchive archive = ZipFile.OpenRead(zipFilePath))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string xmlFileName = parameter.UUID + ".xml";
                        xmlFilePath = Path.Combine(parameter.TempFilePath, xmlFileName);
                        // Dosyaları geçici yola çıkart
                        entry.ExtractToFile(xmlFilePath);
                    }
                }

                // If the archive has no entries, xmlFilePath is still empty and ReadAllText
                // throws; the catch below reports it.
                string content = File.ReadAllText(xmlFilePath);

                // The same extracted file is read twice, once as text for parsing and once as raw
                // bytes for saving.
                EinvoiceFileExportResponse result = new EinvoiceFileExportResponse()
                {
                    XMLData = content,
                    UUID = parameter.UUID,
                    FileContent = File.ReadAllBytes(xmlFilePath),
                    FileExtension = ".xml"

                };

                // Both temp files are removed only on this success path; an exception thrown
                // earlier leaves them in TempFilePath.
                File.Delete(zipFilePath);
                File.Delete(xmlFilePath);

                return new SuccessDataResult<EinvoiceFileExportResponse>(result);
            }
            catch (Exception ex)
            {
                // As in the other methods, the full exception text becomes the error message.
                return new ErrorDataResult<EinvoiceFileExportResponse>(ex.ToString());
            }
        }
    }


}
