/*
 * Wraps a SOAP e-invoice web service. The constructor builds one HTTPS client that every call on
 * the instance reuses. Each public operation first calls Login to get a session token and then
 * passes that token to the service. GetIncomingInvoiceFromDate splits the requested range into day
 * windows, queries incoming invoices for each window and maps every record into a list DTO.
 * GetInvoiceDocumentFromId downloads a zipped HTML invoice, unpacks it into a temp directory
 * checked by CombineInTempDirectory, renders a PDF and returns both. GetIncomingInvoiceFromDate
 * has no try block, so service exceptions propagate from it, while the other two operations turn
 * exceptions into error results.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;
using Reel.Infrastructure.EMikroService;
using Reel.Infrastructure.MikroInvoices.Dtos;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;

namespace Reel.Infrastructure.MikroInvoices.Services
{
    public class MikroInvoiceService : IMikroInvoiceService
    {
        /// <summary>
        /// Created once in the constructor and used by every service call on this instance.
        /// </summary>
        private FirmboxSoapClient _client;


        /// <summary>
        /// The binding is built in code rather than read from configuration. TimeSpan(0, 1, 10, 00)
        /// means days, hours, minutes, seconds, so open, close and send time out after 1 hour 10
        /// minutes and receive after 1 hour. Buffer and message size limits are raised to
        /// int.MaxValue so that large invoice payloads are accepted.
        /// </summary>
        public MikroInvoiceService()
        {
            // Create the binding.
            BasicHttpBinding firmboxSoap = new BasicHttpBinding()
            {
                Name = "FirmboxSoap",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                OpenTimeout = new TimeSpan(0, 1, 10, 00),
                CloseTimeout = new TimeSpan(0, 1, 10, 00),
                ReceiveTimeout = new TimeSpan(0, 1, 00, 00),
                SendTimeout = new TimeSpan(0, 1, 10, 00)
            };

            // Reader quotas limit the XML the client will parse; 5242880 bytes is 5 MiB, which
            // caps the size of any single string element in a response.
            firmboxSoap.ReaderQuotas.MaxDepth = 32;
            firmboxSoap.ReaderQuotas.MaxStringContentLength = 5242880;
            firmboxSoap.ReaderQuotas.MaxArrayLength = 16384;
            firmboxSoap.ReaderQuotas.MaxBytesPerRead = 4096;
            firmboxSoap.ReaderQuotas.MaxNameTableCharCount = 16384;
            // Transport mode means HTTPS protects the channel, with no client certificate or proxy
            // credentials sent.
            firmboxSoap.Security.Mode = BasicHttpSecurityMode.Transport;
            firmboxSoap.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
            firmboxSoap.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            firmboxSoap.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.Certificate;
            firmboxSoap.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            EndpointAddress endpoint = new EndpointAddress("https://firma.myefatura.com.tr/EFatura/Firmbox/Firmbox.asmx");
            _client = new FirmboxSoapClient(firmboxSoap, endpoint);
        }

        /// <summary>
        /// Returns an error result only when login fails; a range that yields no invoices gives a
        /// success result with an empty list.
        /// </summary>
        public IDataResult<List<GetIncomingMikroInvoiceListDto>> GetIncomingInvoiceFromDate(GetIncomingMikroInvoiceParameterDto parameter)
        {
            var login = Login(parameter.LoginParameter);

            if (!login.Success)
            {
                return new ErrorDataResult<List<GetIncomingMikroInvoiceListDto>>(login.Message);
            }

            // The session token taken from the login result is passed to every query below.
            var token = login.Message;

            var dateList = new List<DateParameter>();
            var date = parameter.StartDate;


            // A same-day range produces one window from midnight to midnight, and the query below
            // extends its end to 23:59:59 of that day.
            if (parameter.StartDate.Date == parameter.EndDate.Date)
            {
                dateList.Add(new DateParameter { StartDate = parameter.StartDate.Date, EndDate = parameter.EndDate.Date });
            }
            else
            {
                // Otherwise the loop walks forward one calendar day at a time. Each window runs
                // from date to the next midnight, capped at the end date's midnight. For day 1
                // 10:00 to day 3 this yields (day 1 10:00, day 2) and (day 2, day 3). The time
                // part of EndDate is dropped. If StartDate is after EndDate the loop never runs
                // and the list stays empty.
                while (date < parameter.EndDate.Date)
                {
                    var end = new DateTime(date.Year, date.Month, date.Day).AddDays(1);
                    end = end < parameter.EndDate.Date ? end : parameter.EndDate.Date;
                    dateList.Add(new DateParameter { StartDate = date, EndDate = end });

                    date = end;
                }
            }

            var invoices = new List<GetIncomingMikroInvoiceListDto>();
            InvoiceDataInfo[] responses = { };
            // Every window uses the same criteria, searching by invoice date.
            var search = new SearchCriteriaDataInfo { CriteriaType = SearchCriteriaType.ctInvoiceDate };

            foreach (var item in dateList)
            {
                // The upper bound is one second before the midnight after the window's end, so a
                // window ending on day 2 is queried through day 2 23:59:59.
                responses = _client.getInvoiceFromDate(token, ItemPositionType.Incoming, item.StartDate, item.EndDate.AddDays(1).AddSeconds(-1), search);

                // A null or empty reply for one window is skipped and the loop moves on to the
                // next window.
                if (responses is not null && responses.Any())
                {
                    foreach (var response in responses)
                    {
                        // The document number is the serial followed by the numeric id,
                        // zero-padded to a total of 16 characters. Serial "ABC" has 3 characters
                        // and gives format D13, so id 42 becomes "ABC0000000000042".
                        int count = response.GIBSerial.Length;
                        string format = "D" + (16 - count);

                        var invoice = new GetIncomingMikroInvoiceListDto();

                        invoice.ETTN = response.Id;
                        // Any type code other than these four leaves InvoiceTypeCode at its
                        // default value.
                        if (response.InvoiceTypeCode == "SATIS")
                        {
                            invoice.InvoiceTypeCode = Entities.Enums.InvoiceCodeTypes.SATIS;
                        }
                        else if (response.InvoiceTypeCode == "ISTISNA")
                        {
                            invoice.InvoiceTypeCode = Entities.Enums.InvoiceCodeTypes.ISTISNA;
                        }
                        else if (response.InvoiceTypeCode == "IADE")
                        {
                            invoice.InvoiceTypeCode = Entities.Enums.InvoiceCodeTypes.IADE;
                        }
                        else if (response.InvoiceTypeCode == "TEVKIFAT")
                        {
                            invoice.InvoiceTypeCode = Entities.Enums.InvoiceCodeTypes.TEVKIFAT;
                        }

                        // Any profile other than Basic or Trading leaves ProfileId at its default
                        // value.
                        if (response.InvoiceType == ProfileType.Basic)
                        {
                            invoice.ProfileId = Entities.Enums.EDocumentProfileIDTypes.TEMELFATURA;
                        }
                        else if (response.InvoiceType == ProfileType.Trading)
                        {
                            invoice.ProfileId = Entities.Enums.EDocumentProfileIDTypes.TICARIFATURA;
                        }

                        invoice.TaxNumber = response.UserTaxIdentification;
                        // A missing document date becomes default(DateTime) through
                        // GetValueOrDefault.
                        invoice.DocumentDate = response.DocumentHeader.DocumentDate.GetValueOrDefault().Date;
                        invoice.DocumentNo = string.Format($"{response.GIBSerial}{response.GIBSerialId.ToString(format)}");
                        invoice.Title = response.UserTitle;
                        invoice.TotalAmount = Convert.ToDecimal(response.Summary.TaxExclusiveAmount);
                        invoice.TotalDiscountAmount = Convert.ToDecimal(response.Summary.AllowanceTotalAmount);
                        invoice.TotalChargeAmount = Convert.ToDecimal(response.Summary.ChargeTotalAmount);
                        // VAT is derived as tax-inclusive minus tax-exclusive, for example 118 -
                        // 100 = 18. Withholding is always set to zero here.
                        invoice.TotalVatAmount = Convert.ToDecimal(response.Summary.TaxInclusiveAmount) - Convert.ToDecimal(response.Summary.TaxExclusiveAmount);
                        invoice.TotalWithholdingAmount = 0;
                        invoice.PayableAmount = Convert.ToDecimal(response.Summary.PayableAmount);
                        invoice.DocumentDatetime = response.DocumentHeader.DocumentDate.GetValueOrDefault();
                        invoice.Currency = response.InvoiceCurrencyCode;

                        invoices.Add(invoice);
                    }
                }
            }

            return new SuccessDataResult<List<GetIncomingMikroInvoiceListDto>>(invoices);
        }
        /// <summary>
        /// Downloads the invoice as a zipped HTML file and writes the zip, the extracted HTML and
        /// the rendered PDF as ETTN-named files in TempDirectoryPath. It reads the results back
        /// into memory and then deletes the three files. Any exception, including a rejected temp
        /// path, becomes an error result carrying the exception text.
        /// </summary>
        public IDataResult<GetInvoiceDocumentFromId> GetInvoiceDocumentFromId(GetInvoiceDocumentFromIdParameter parameter)
        {
            try
            {
                var login = Login(parameter.LoginParameter);

                if (!login.Success)
                {
                    return new ErrorDataResult<GetInvoiceDocumentFromId>(login.Message);
                }

                var token = login.Message;

                // These defaults cover enum values that the switches below do not handle: incoming
                // position and e-invoice content.
                var invoicePositionType = ItemPositionType.Incoming;
                var invoiceType = DocumentContentType.DCEInvoice;

                switch (parameter.InvoicePositionType)
                {
                    case Entities.Enums.InvoicePositionTypes.Gelen:
                        invoicePositionType = ItemPositionType.Incoming;
                        break;
                    case Entities.Enums.InvoicePositionTypes.Giden:
                        invoicePositionType = ItemPositionType.Submitted;
                        break;
                }

                switch (parameter.InvoiceType)
                {
                    case Entities.Enums.InvoiceTypes.EInvoice:
                        invoiceType = DocumentContentType.DCEInvoice;
                        break;
                    case Entities.Enums.InvoiceTypes.EArchive:
                        invoiceType = DocumentContentType.DCEArchive;
                        break;
                }

                // The ETTN is upper-cased both for the request and for every temp file name.
                var documentResponse = _client.getDocumentHtmlFromId(token, parameter.ETTN.ToUpper(), invoicePositionType, invoiceType);

                if (documentResponse is null)
                {
                    return new ErrorDataResult<GetInvoiceDocumentFromId>("Fatura Bulunamadı!");
                }

                var tempFileName = parameter.ETTN.ToUpper() + ".zip";
                var tempFilePath = CombineInTempDirectory(parameter.TempDirectoryPath, tempFileName);
                var tempHtmlPath = string.Empty;

                File.WriteAllBytes(tempFilePath, documentResponse.binaryData);

                // Every entry is extracted to the same ETTN.html path. If the archive has no
                // entries, tempHtmlPath stays empty and ReadAllText throws, which the catch turns
                // into an error result.
                using (var zip = System.IO.Compression.ZipFile.OpenRead(tempFilePath))
                {
                    foreach (var entry in zip.Entries)
                    {
                        var tempZipFileName = parameter.ETTN.ToUpper() + ".html";
                        tempHtmlPath = CombineInTempDirectory(parameter.TempDirectoryPath, tempZipFileName);

                        entry.ExtractToFile(tempHtmlPath);
                    }
                }

                var htmlString = File.ReadAllText(tempHtmlPath);
                var htmlToPdfConverter = new NReco.PdfGenerator.HtmlToPdfConverter();

                var tempPdfFileName = parameter.ETTN.ToUpper() + ".pdf";
                var tempPdfPath = CombineInTempDirectory(parameter.TempDirectoryPath, tempPdfFileName);
                // The null argument means no cover page is added; the PDF is written to disk and
                // read back below.
                htmlToPdfConverter.GeneratePdf(htmlString, null, tempPdfPath);

                var invoiceDocument = new GetInvoiceDocumentFromId();
                invoiceDocument.Html = htmlString;
                invoiceDocument.PDF = File.ReadAllBytes(tempPdfPath);

                File.Delete(tempFilePath);
                File.Delete(tempHtmlPath);
                File.Delete(tempPdfPath);

                return new SuccessDataResult<GetInvoiceDocumentFromId>(invoiceDocument);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<GetInvoiceDocumentFromId>(ex.ToString());
            }
        }
        /// <summary>
        /// Combines directory and fileName and throws ArgumentException unless the full path of the
        /// result lies inside the directory's full path, so a name such as "..\x.zip" is rejected.
        /// An empty directory is treated as the current working directory. Returns the combined
        /// path as built, not the resolved full path.
        /// </summary>
        private static string CombineInTempDirectory(string directory, string fileName)
        {
            var path = Path.Combine(directory, fileName);
            var baseFullPath = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);
            // The trailing separator stops a sibling directory such as C:\tmp2 from passing as
            // being inside C:\tmp.
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFullPath += Path.DirectorySeparatorChar;
            }

            var fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Geçersiz dosya adı.", nameof(fileName));
            }

            return path;
        }
        /// <summary>
        /// Checks the four required credentials in order and returns an error for the first one
        /// that is blank. It then logs in with protocol "v1" and force set to false.
        /// VirtualBranchCode is not checked and may be empty inside the composite token. A blank
        /// token from the service, or any exception, yields an error result.
        /// </summary>
        public IDataResult<string> Login(MikroInvoiceLoginParameterDto parameter)
        {
            var token = string.Empty;
            var force = false;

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

                // The client token packs tax number, branch, virtual branch and application key as
                // labelled, colon-separated pairs; the password is sent as a separate argument.
                string mikroClientToken = $"tx:{parameter.TaxNumber}:br:{parameter.BrachCode}:ad:{parameter.VirtualBranchCode}:ap:{parameter.ApplicationKey}";
                token = _client.login(mikroClientToken, parameter.Password, "v1", force);

                if (string.IsNullOrWhiteSpace(token))
                {
                    return new ErrorDataResult<string>("Oturum açılamadı!");
                }

                return new SuccessDataResult<string>(token);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }
    }
}
