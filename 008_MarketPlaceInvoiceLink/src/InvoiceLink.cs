/*
 * Turns issued invoices into PDF files with public links and passes those links on through
 * SendInvoice.SendLink. CreateMikroInvoiceHTTP and CreateNesInvoiceHTTP fetch invoice lists, write
 * one PDF per invoice into the attachment folder, and record it with AddInvoiceAttachment and
 * AddMarketPlaceInvoiceLink in one transaction. SendInvoiceLink reads stored links with
 * GetMarketPlaceInvoiceLinks, sends each and writes the outcome back with
 * UpdateMarketPlaceInvoiceLink. OnStart runs SendInvoiceLink on a pool task. Every loop checks the
 * flag that OnStop sets, but only between passes. DosyayaYaz appends timestamped lines to a log
 * file and swallows its own errors.
 */
using MarketPlaceInvoiceLink.DataAccess;
using MarketPlaceInvoiceLink.Dto;
using NReco.PdfGenerator;
using System;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Transactions;
using Reel.Core.Utilities.Results;
using System.Collections.Generic;
using Newtonsoft.Json;
using MarketPlaceInvoiceLink.Dto.Trendyol;
using System.Net.Http.Headers;
using MarketPlaceInvoiceLink.Dto.N11;
using System.Xml.Serialization;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Enums;
using Reel.Infrastructure.EDocumentConnectors;
using Reel.Infrastructure.UblTrServices;
using EMikroService = Reel.Infrastructure.EMikroService;

namespace MarketPlaceInvoiceLink
{
    public class InvoiceLink
    {
        /// <summary>
        /// Written by OnStop and read at the top of each polling loop, so a loop ends only after
        /// its current pass and its sleep finish.
        /// </summary>
        private bool isStopRequestReceived;

        /// <summary>
        /// Polls every five seconds. For each invoice returned by GetInvoices it looks up the
        /// marketplace order by SIPGUID, writes the EMikro document bytes to a zip, unpacks the
        /// HTML, renders it to a PDF in the attachment folder and stores the attachment and link
        /// rows. Exceptions are swallowed and the pass simply ends.
        /// </summary>
        private void CreateMikroInvoiceHTTP()
        {
            while (!isStopRequestReceived)
            {
                try
                {
                    Invoice invoice = new Invoice();
                    EMikro eMikro = new EMikro();
                    SendInvoice sendInvoice = new SendInvoice();
                    var GetInvoicesResult = invoice.GetInvoices();
                    if (!GetInvoicesResult.Success)
                    {
                    }
                    List<InvoiceList> List = GetInvoicesResult.Data;
                    foreach (InvoiceList item in List)
                    {
                        GetMarketPlaceOrderParameter GetMarketPlaceOrderParameter = new GetMarketPlaceOrderParameter();
                        GetMarketPlaceOrderParameter.SipGuid = item.SIPGUID;
                        var GetMarketPlaceOrderResult = invoice.GetMarketPlaceOrder(GetMarketPlaceOrderParameter);
                        if (!GetInvoicesResult.Success)
                        {
                        }
                        MarketPlaceOrder MarketPlaceOrder = GetMarketPlaceOrderResult.Data;
                        // A found order gets a PDF and a link row; without one, the else branch
                        // writes only an attachment row.
                        if (MarketPlaceOrder != null)
                        {
                            // The invoice UUID, in Guid's default lowercase hyphenated form, names
                            // the zip, HTML and PDF files of this invoice.
                            string strEvrakSeri = item.UUID.ToString();
                            var HtmlBytesResult = eMikro.GetInvoiceDocumentHtmlFromId(strEvrakSeri, EMikroService.ItemPositionType.Submitted);
                            if (!HtmlBytesResult.Success)
                            {
                                // Break leaves the whole foreach, so a failed download also puts
                                // off every later invoice of this pass until the next pass, five
                                // seconds on.
                                break;
                            }
                            // WriteAllBytes does not create folders, so the TempFilePath folder
                            // must already exist; the backslash joins the parts as a Windows path.
                            string ZipFilePath = ApplicationAccess.TempFilePath() + "\\" + strEvrakSeri + ".zip";
                            string FilePath = string.Empty;
                            //Si0404 ait data sını zip dosyasına kaydediyoruz(Txt uzantılı HTML dosyası)
                            File.WriteAllBytes(ZipFilePath, HtmlBytesResult.Data);
                            // Zip dosyaları okuyup içerisindeki HTML dosyayı çıkartıyoruz
                            using (ZipArchive archive = ZipFile.OpenRead(ZipFilePath))
                            {
                                // Every entry is extracted to the same strEvrakSeri.html path, and
                                // ExtractToFile without the overwrite flag throws IOException when
                                // the file exists. The archive must therefore hold a single entry,
                                // and no earlier copy of that file may remain.
                                foreach (ZipArchiveEntry entry in archive.Entries)
                                {
                                    string str = strEvrakSeri + ".html";
                                    FilePath = Path.Combine(ApplicationAccess.TempFilePath(), str);
                                    entry.ExtractToFile(FilePath);
                                }
                            }
                            //Okunan html dosyasını içindeki datayı alıyoruz
                            string html = File.ReadAllText(FilePath);
                            //Html dosyamızı pdf olarak ayarlıyoruz
                            var htmlToPdf = new HtmlToPdfConverter();
                            //Oluşturduğumuz pdf dosyasına vermek istediğimiz ismi belirliyoryuz
                            string PdfFileName = strEvrakSeri.ToUpper() + ".pdf";
                            //attachments klasör yolunu ver
                            string PdfFilePath = Path.Combine(ApplicationAccess.AttachmentFilePath(), PdfFileName);
                            //Pdf dosyamızı oluşturuyoruz
                            htmlToPdf.GeneratePdf(html, null, PdfFilePath);
                            //ziptemp deki zip ve html dosyasını siliyoruz
                            File.Delete(ZipFilePath);
                            // Both temporary files are removed before the database work. The PDF
                            // stays, and it is kept even when the transaction below rolls back.
                            File.Delete(FilePath);
                            MarketPlaceInvoiceLinkParameterDto MarketPlaceInvoiceLinkParameterDto = new MarketPlaceInvoiceLinkParameterDto();
                            // Only the file name varies: the stored URL is the fixed base plus the
                            // upper-cased PDF name, the same name the file was written under.
                            MarketPlaceInvoiceLinkParameterDto.HttpUrl = @"https://invoices.example/MarketPlaceInvoices/" + PdfFileName;
                            MarketPlaceInvoiceLinkParameterDto.Invoice = item;
                            MarketPlaceInvoiceLinkParameterDto.MarketPlaceOrder = MarketPlaceOrder;

                            // AddInvoiceAttachment and AddMarketPlaceInvoiceLink share this scope.
                            // A continue leaves it without Complete, so Dispose rolls back
                            // whatever enlisted in it and the loop moves to the next invoice.
                            using (TransactionScope ts = new TransactionScope())
                            {
                                var InvoisAttachmentResult = invoice.AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto);
                                if (!InvoisAttachmentResult.Success)
                                {
                                    continue;
                                }
                                var AddMarketPlaceInvoiceLinkResult = invoice.AddMarketPlaceInvoiceLink(MarketPlaceInvoiceLinkParameterDto);
                                if (!AddMarketPlaceInvoiceLinkResult.Success)
                                {
                                    continue;
                                }
                                // Complete runs only after both calls succeed, so the attachment
                                // and link rows are committed together when Dispose ends the
                                // scope.
                                ts.Complete();
                            }
                        }
                        else
                        {
                            using (TransactionScope ts = new TransactionScope())
                            {
                                MarketPlaceInvoiceLinkParameterDto MarketPlaceInvoiceLinkParameterDto = new MarketPlaceInvoiceLinkParameterDto();
                                MarketPlaceInvoiceLinkParameterDto.HttpUrl = string.Empty;
                                MarketPlaceInvoiceLinkParameterDto.Invoice = item;
                                // A new order typed MarketPlaceTypes.Undefined and an empty URL go
                                // to AddInvoiceAttachment; no link row is written on this path.
                                MarketPlaceInvoiceLinkParameterDto.MarketPlaceOrder = new MarketPlaceOrder() { MarketPlaceType = MarketPlaceTypes.Undefined };
                                var InvoisAttachmentResult = invoice.AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto);
                                if (!InvoisAttachmentResult.Success)
                                {
                                    continue;
                                }
                                ts.Complete();
                            }
                        }

                    }
                }
                catch (Exception e)
                {
                }
                // The five-second pause runs after every pass, including one that ended in an
                // exception.
                Thread.Sleep(5000);
            }
        }




        /// <summary>
        /// Does the same job as CreateMikroInvoiceHTTP, but asks the e-document connector for a
        /// ready PDF instead of converting HTML, and logs most failures through DosyayaYaz.
        /// </summary>
        private void CreateNesInvoiceHTTP()

        {
            while (!isStopRequestReceived)
            {
                try
                {
                    Invoice invoice = new Invoice();
                    EMikro eMikro = new EMikro();
                    SendInvoice sendInvoice = new SendInvoice();
                    var GetInvoicesResult = invoice.GetNesInvoices();
                    if (!GetInvoicesResult.Success)
                    {
                        DosyayaYaz("GetNesInvoices: " + GetInvoicesResult.Message);
                        Thread.Sleep(5000);
                        // This continue skips the pause at the loop's end, so the sleep just above
                        // keeps the retry interval at five seconds.
                        continue;
                    }
                    List<InvoiceList> List = GetInvoicesResult.Data;
                    foreach (InvoiceList item in List)
                    {
                        GetMarketPlaceOrderParameter GetMarketPlaceOrderParameter = new GetMarketPlaceOrderParameter();
                        GetMarketPlaceOrderParameter.SipGuid = item.SIPGUID;
                        var GetMarketPlaceOrderResult = invoice.GetMarketPlaceOrder(GetMarketPlaceOrderParameter);
                        if (!GetMarketPlaceOrderResult.Success)
                        {
                            DosyayaYaz("GetMarketPlaceOrder: " + GetMarketPlaceOrderResult.Message);
                            // A failed lookup skips only this invoice, and the pass goes on.
                            continue;
                        }
                        MarketPlaceOrder MarketPlaceOrder = GetMarketPlaceOrderResult.Data;
                        if (MarketPlaceOrder != null)
                        {
                            EinvoiceFileExportRequest EinvoiceFileExportRequest = new EinvoiceFileExportRequest();
                            EinvoiceFileExportRequest.EDocumentConnectorType = EDocumentConnectorTypes.Nes;
                            EinvoiceFileExportRequest.NesAuth = new Reel.Entities.Dtos.EDocumentConnectors.NES.NesAuth { JwtToken = "YOUR_NES_JWT_TOKEN" };
                            if (item.IsEInvoice)
                                EinvoiceFileExportRequest.EDocumentType = EDocumentTypes.EInvoice;
                            else
                                EinvoiceFileExportRequest.EDocumentType = EDocumentTypes.EArchive;
                            EinvoiceFileExportRequest.ExportType = EDocumentFileExportTypes.PDF;
                            EinvoiceFileExportRequest.UUID = item.UUID.ToString();
                            // A fresh set of connector services is built for each invoice. The
                            // composite service receives the Nes, Edm and Mikro connectors, while
                            // the request above names Nes as its connector type.
                            EDocumentNesConnectorService eDocumentNesConnectorService = new EDocumentNesConnectorService();
                            EDocumentEdmConnectorService eDocumentEdmConnectorService = new EDocumentEdmConnectorService();
                            UblTrService ublTrService = new UblTrService();
                            EDocumentMikroConnectorService eDocumentMikroConnectorService = new EDocumentMikroConnectorService(ublTrService);
                            EDocumentConnectorService eDocumentConnectorService = new EDocumentConnectorService(eDocumentNesConnectorService, eDocumentEdmConnectorService, eDocumentMikroConnectorService);
                            var EinvoiceFileExportResponseResult = eDocumentConnectorService.GetEInvoiceFileExport(EinvoiceFileExportRequest);
                            if (!EinvoiceFileExportResponseResult.Success)
                            {
                                // A failed export skips the invoice without a log entry.
                                continue;
                            }
                            // The name comes from the UUID in the export response, upper-cased: a
                            // UUID starting 0f8fad5b- gives a file starting 0F8FAD5B-, and the
                            // same name ends the stored URL.
                            string PdfFileName = EinvoiceFileExportResponseResult.Data.UUID.ToUpper() + ".pdf";
                            string PdfFilePath = Path.Combine(ApplicationAccess.AttachmentFilePath(), PdfFileName);
                            // WriteAllBytes replaces any existing file of that name, so a repeated
                            // export of the same invoice overwrites its PDF.
                            File.WriteAllBytes(PdfFilePath, EinvoiceFileExportResponseResult.Data.FileContent);

                            MarketPlaceInvoiceLinkParameterDto MarketPlaceInvoiceLinkParameterDto = new MarketPlaceInvoiceLinkParameterDto();
                            MarketPlaceInvoiceLinkParameterDto.HttpUrl = @"https://invoices.example/MarketPlaceInvoices/" + PdfFileName;
                            MarketPlaceInvoiceLinkParameterDto.Invoice = item;
                            MarketPlaceInvoiceLinkParameterDto.MarketPlaceOrder = MarketPlaceOrder;

                            using (TransactionScope ts = new TransactionScope())
                            {
                                var InvoisAttachmentResult = invoice.AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto);
                                if (!InvoisAttachmentResult.Success)
                                {
                                    DosyayaYaz("AddInvoiceAttachment: " + InvoisAttachmentResult.Message);
                                    // As in CreateMikroInvoiceHTTP, continue leaves the scope
                                    // uncompleted, which rolls back enlisted work while the PDF
                                    // written above stays on disk.
                                    continue;
                                }
                                var AddMarketPlaceInvoiceLinkResult = invoice.AddMarketPlaceInvoiceLink(MarketPlaceInvoiceLinkParameterDto);
                                if (!AddMarketPlaceInvoiceLinkResult.Success)
                                {
                                    DosyayaYaz("AddMarketPlaceInvoiceLink: " + AddMarketPlaceInvoiceLinkResult.Message);
                                    continue;
                                }
                                ts.Complete();
                            }
                        }
                        else
                        {
                            using (TransactionScope ts = new TransactionScope())
                            {
                                MarketPlaceInvoiceLinkParameterDto MarketPlaceInvoiceLinkParameterDto = new MarketPlaceInvoiceLinkParameterDto();
                                MarketPlaceInvoiceLinkParameterDto.HttpUrl = string.Empty;
                                MarketPlaceInvoiceLinkParameterDto.Invoice = item;
                                MarketPlaceInvoiceLinkParameterDto.MarketPlaceOrder = new MarketPlaceOrder() { MarketPlaceType = MarketPlaceTypes.Undefined };
                                var InvoisAttachmentResult = invoice.AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto);
                                if (!InvoisAttachmentResult.Success)
                                {
                                    DosyayaYaz("AddInvoiceAttachment: " + InvoisAttachmentResult.Message);
                                    continue;
                                }
                                ts.Complete();
                            }
                        }

                    }
                }
                catch (Exception e)
                {
                    // Exception.ToString logs the type, message and stack trace; the pass then
                    // ends and the pause below runs.
                    DosyayaYaz("CreateNesInvoiceHTTP: " + e.ToString());
                }
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Every ten minutes loads the stored links, sends each through SendLink and writes the
        /// outcome back. An exception ends the pass early and leaves the remaining links for the
        /// next pass.
        /// </summary>
        private void SendInvoiceLink()
        {
            while (!isStopRequestReceived)
            {
                try
                {
                    Invoice invoice = new Invoice();
                    SendInvoice sendInvoice = new SendInvoice();
                    var GetMarketPlaceInvoiceLinksResult = invoice.GetMarketPlaceInvoiceLinks();
                    if (!GetMarketPlaceInvoiceLinksResult.Success)
                    {
                        DosyayaYaz("GetMarketPlaceInvoiceLinks: " + GetMarketPlaceInvoiceLinksResult.Message);
                        // A failing query waits for the next pass like any other.
                        Thread.Sleep(600000);
                        continue;
                    }
                    List<Dto.MarketPlaceInvoiceLink> List = GetMarketPlaceInvoiceLinksResult.Data;
                    foreach (Dto.MarketPlaceInvoiceLink item in List)
                    {
                        var Result = sendInvoice.SendLink(item);
                        if (Result != null)
                        {
                            UpdateMarketPlaceInvoiceLink UpdateMarketPlaceInvoiceLink = new UpdateMarketPlaceInvoiceLink();
                            UpdateMarketPlaceInvoiceLink.Id = item.Id;
                            UpdateMarketPlaceInvoiceLink.IsSuccess = Result.Success;
                            // For a non-null result IsSend mirrors IsSuccess, so a failed send is
                            // stored as not sent, with the result's message.
                            if (UpdateMarketPlaceInvoiceLink.IsSuccess)
                            {
                                UpdateMarketPlaceInvoiceLink.IsSend = true;
                            }
                            else
                            {
                                UpdateMarketPlaceInvoiceLink.IsSend = false;
                            }
                            UpdateMarketPlaceInvoiceLink.Message = Result.Message;
                            invoice.UpdateMarketPlaceInvoiceLink(UpdateMarketPlaceInvoiceLink);
                        }
                        else
                        {
                            // A null result is stored as sent but unsuccessful, the reverse
                            // pairing of the failed-send case above.
                            UpdateMarketPlaceInvoiceLink UpdateMarketPlaceInvoiceLink = new UpdateMarketPlaceInvoiceLink();
                            UpdateMarketPlaceInvoiceLink.Id = item.Id;
                            UpdateMarketPlaceInvoiceLink.IsSuccess = false;
                            UpdateMarketPlaceInvoiceLink.IsSend = true;
                            // The message holds the marketplace enum as a number: an enum value of
                            // 3 gives "3 NOT FOUND!".
                            UpdateMarketPlaceInvoiceLink.Message = string.Format("{0} NOT FOUND!", (int)item.MarketPlace);
                            invoice.UpdateMarketPlaceInvoiceLink(UpdateMarketPlaceInvoiceLink);
                        }

                    }
                }
                catch (Exception e)
                {
                }
                // 600000 ms is ten minutes. After OnStop, this loop ends once its current pass and
                // up to ten minutes of sleep are over.
                Thread.Sleep(600000);
            }
        }

        /// <summary>
        /// Every five seconds sends one fixed Hepsiburada package link through SendLink, discarding
        /// the result and any exception.
        /// </summary>
        private void HBTest()
        {
            while (!isStopRequestReceived)
            {
                try
                {
                    SendInvoice sendInvoice = new SendInvoice();
                    Dto.MarketPlaceInvoiceLink MarketPlaceInvoiceLink = new Dto.MarketPlaceInvoiceLink();
                    MarketPlaceInvoiceLink.MarketPlace = MarketPlaceTypes.Hepsiburada;
                    MarketPlaceInvoiceLink.PackageNumber = "5117440663";
                    MarketPlaceInvoiceLink.HttpPath = "https://invoices.example/MarketPlaceInvoices/3BFE2917-09B2-44B5-8BFF-90826CD87EC1.pdf";
                    var Result = sendInvoice.SendLink(MarketPlaceInvoiceLink);
                }
                catch (Exception e)
                {
                }
                Thread.Sleep(5000);
            }
        }

        public void OnStart()
        {
            // Task.Run returns at once, so the service start call does not block on the endless
            // loop; the task is neither stored nor awaited.
            Task.Run(() => SendInvoiceLink());
        }

        public void OnStop()
        {
            // Only raises the flag and returns; the running loop finishes its current pass and
            // sleep before it exits.
            isStopRequestReceived = true;
        }

        /// <summary>
        /// Appends one entry to Logs/MarketPlaceInvoiceLinkLog.txt under the application's base
        /// directory, creating the folder and file when missing. The entry is the current-culture
        /// long date and long time joined by colons, then a line break, then the message. Any
        /// failure, including a null message at ToString, is caught and the entry is dropped.
        /// </summary>
        public void DosyayaYaz(string exx)
        {
            try
            {
                string exxx = "";
                exxx = exxx + exx.ToString();
                exxx = DateTime.Now.ToLongDateString() + ":" + DateTime.Now.ToLongTimeString() + ":" + Environment.NewLine + exxx;
                var filepath2 = AppDomain.CurrentDomain.BaseDirectory;
                filepath2 = Path.Combine(filepath2, "Logs");
                if (!Directory.Exists(filepath2))
                {
                    Directory.CreateDirectory(filepath2);
                }
                filepath2 = Path.Combine(filepath2, "MarketPlaceInvoiceLinkLog.txt".Replace("/", "."));

                // Both branches write the same line: CreateText makes the file on the first entry,
                // and AppendText adds to it afterwards.
                if (!File.Exists(filepath2))
                {
                    using (StreamWriter sw = File.CreateText(filepath2))
                    {
                        sw.WriteLine(exxx);
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(filepath2))
                    {
                        sw.WriteLine(exxx);
                    }
                }
            }
            catch (Exception e)
            {

            }

        }
    }
}
