/*
 * Turns each checked marketplace order into an e-archive sales invoice, or an export-registered
 * one for micro-export rows, and files it as a draft or direct send. For each row it fetches the
 * order again through MarketPlaceManagementManager and skips orders that failed to load, already
 * have an invoice link or are still "UnPacked". It then builds supplier and customer parties,
 * invoice lines, tax totals and monetary totals into an InvoiceDto. It serializes that to UBL XML
 * under KaynakXmlUrl, records the send through SendMarketPlaceInvoice, and renders the XML through
 * the row's XSLT into a PDF in the export folder. After the loop it asks the connector to delete
 * the e-archive drafts held in _dataDraftInvoices. Each row overwrites the form fields
 * _eDocumentConnectorType, _applicationKey, _nesAuth and _edmAuth.
 */
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using Reel.Infrastructure.EDocumentConnectors;
using Reel.Infrastructure.MarketPlaces;
using BririLix.SharedForms;
using ZallaNix;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles the draft button: works row by row over the selected orders, and a row that
        /// fails to fetch, is already invoiced, is unpacked or fails to serialize is skipped
        /// without stopping the others.
        /// </summary>
        private async void btnEArsivTaslak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The loading dialog stays open while the loop runs and is closed by the last line of
            // this handler.
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            int satirno = 1;
            // rowNumber counts processed rows for the progress text and is incremented only after
            // a row completes, so skipped rows do not advance it.
            int rowNumber = 1;
            // Only rows whose Sec checkbox is ticked are processed.
            foreach (var row in _dataOrderList.Where(x => x.Sec == true))
            {
                if (satirno == 25)
                {
                    satirno = 1;
                }
                // A fresh set of the eleven marketplace services is built per row and handed to
                // the manager, which receives every service and is given the marketplace type
                // through the parameter below.
                Reel.Infrastructure.MarketPlaces.HepsiBuradaService hepsiburada = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();
                Reel.Infrastructure.MarketPlaces.TrendyolService trendyol = new Reel.Infrastructure.MarketPlaces.TrendyolService();
                Reel.Infrastructure.MarketPlaces.N11Service n11 = new Reel.Infrastructure.MarketPlaces.N11Service();
                Reel.Infrastructure.MarketPlaces.PazaramaService pazarama = new Reel.Infrastructure.MarketPlaces.PazaramaService();
                Reel.Infrastructure.MarketPlaces.IdeaSoftService ideasoft = new Reel.Infrastructure.MarketPlaces.IdeaSoftService();
                Reel.Infrastructure.MarketPlaces.CicekSepetiService ciceksepeti = new Reel.Infrastructure.MarketPlaces.CicekSepetiService();
                Reel.Infrastructure.MarketPlaces.ShopifyService shopify = new Reel.Infrastructure.MarketPlaces.ShopifyService();
                Reel.Infrastructure.MarketPlaces.IkasService ikas = new Reel.Infrastructure.MarketPlaces.IkasService();
                Reel.Infrastructure.MarketPlaces.IdefixService idefix = new Reel.Infrastructure.MarketPlaces.IdefixService();
                Reel.Infrastructure.MarketPlaces.KoctasService koctas = new Reel.Infrastructure.MarketPlaces.KoctasService();
                Reel.Infrastructure.MarketPlaces.PttAvmService pttavm = new Reel.Infrastructure.MarketPlaces.PttAvmService();
                MideBex.Concrete.MarketPlaceManagementManager modell = new MideBex.Concrete.MarketPlaceManagementManager(hepsiburada, trendyol, n11, pazarama, ideasoft, ciceksepeti, shopify, ikas, idefix, koctas, pttavm);

                GetByOrderNumberParameter parameterGetOrder = new GetByOrderNumberParameter();
                // MarketPlaceType is stored on the row as a number and cast to the enum the
                // manager expects.
                parameterGetOrder.MarketPlaceType = (MarketPlaceTypes)row.MarketPlaceType;
                parameterGetOrder.OrderParameter = new OrderParameter()
                {
                    OrderNumber = row.OrderNumber,
                    PaketNumber = row.PackageNumber,
                    OrderId = row.OrderId
                };
                parameterGetOrder.User = new UserDto()
                {
                    MerchantId = row.MerchantId,
                    ApiKey = row.ApiKey,
                    ApiSecret = row.ApiSecret
                };
                // These assignments require UserDto to create IdeaSoftAuth when constructed. The
                // IdeaSoft client id comes from ApiKey and the client secret from MerchantId.
                parameterGetOrder.User.IdeaSoftAuth.client_id = row.ApiKey;
                parameterGetOrder.User.IdeaSoftAuth.client_secret = row.MerchantId;
                parameterGetOrder.User.IdeaSoftAuth.accessToken = row.IdeaSoftAccessToken;
                parameterGetOrder.User.IdeaSoftAuth.refresh_token = row.IdeaSoftRefreshToken;

                // The order is fetched live so the checks below use the marketplace's current
                // state rather than the grid's copy.
                var responseOrderUpdate = modell.GetByOrderNumber(parameterGetOrder);
                if (responseOrderUpdate.Success == false)
                {
                    continue;
                }
                MarketPlaceOrder orderUpdate = (MarketPlaceOrder)responseOrderUpdate.Data;
                // A non-empty invoice link after normalising with getstring means an invoice
                // already exists, so the row is left alone.
                if (TeldaRia.Tools.getstring(orderUpdate.InvoiceLink) != string.Empty)
                {
                    continue;
                }
                if (orderUpdate.Statu == "UnPacked")
                {
                    continue;
                }
                // An empty package number is filled from the fetched order, because it is written
                // into the invoice note and passed to TrendyolInvoiceLink later.
                if (row.PackageNumber == string.Empty)
                {
                    row.PackageNumber = orderUpdate.PackageNumber;
                }

                // These fields are reassigned on every row, so after the loop they hold the last
                // processed row's connector settings.
                _eDocumentConnectorType = row.eDocumentConnectorType;
                _applicationKey = row.NesApiKey;
                _nesAuth = new NesAuth
                {
                    JwtToken = _applicationKey
                };

                _edmAuth = new EDMAuth
                {
                    UserName = row.Username,
                    Password = row.Password
                };

                var supplierParty = new PartyDto();
                supplierParty.TaxNumber = row.TaxNumber;
                // An 11-digit tax number is treated as a person, so family and first names go into
                // the two name fields. Any other length uses the company title as a single name.
                if (supplierParty.TaxNumber.Length == 11)
                {
                    supplierParty.PartyName1 = row.FamilyName;
                    supplierParty.PartyName2 = row.FirstName;
                }
                else
                {
                    supplierParty.PartyName1 = row.Title;
                }
                supplierParty.TaxSchemeName = row.TaxOffice;
                supplierParty.PostalAddress = new AddressDto();
                supplierParty.PostalAddress.StreetName = row.Address;
                supplierParty.PostalAddress.CitySubdivisionName = row.County;
                supplierParty.PostalAddress.CityName = row.City;
                supplierParty.PostalAddress.Country = row.Country;
                supplierParty.PostalAddress.Postbox = row.PostalCode;
                supplierParty.Contact = new ContactDto();
                supplierParty.Contact.ElectronicMail = row.Email;

                var customerParty = new PartyDto();
                // When the order has no invoice tax number, the identity number is used in its
                // place, and the length test below decides person or company.
                if (string.IsNullOrEmpty(row.InvoiceTaxNumber))
                {
                    customerParty.TaxNumber = row.InvoiceTurkishIdentityNumber;
                }
                else
                {
                    customerParty.TaxNumber = row.InvoiceTaxNumber;
                }

                if (customerParty.TaxNumber.Length == 11)
                {
                    // Example: "ALI VELI CAN" gives family name "CAN" and first name "ALI VELI". A
                    // one-word name leaves the first name empty, so "." is used instead. Replace
                    // removes every case-sensitive match of the uppercased family name from the
                    // original text.
                    var fullName = row.InvoiceFullName;
                    var familyName = fullName.Split(' ').Last().Trim().ToUpper();
                    var firstName = fullName.Replace(familyName, "").Trim().ToUpper();
                    if (string.IsNullOrEmpty(firstName))
                    {
                        firstName = ".";
                    }
                    customerParty.PartyName1 = familyName;
                    customerParty.PartyName2 = firstName;
                }
                else
                {
                    customerParty.PartyName1 = row.InvoiceFullName;
                }
                customerParty.TaxSchemeName = row.InvoiceTaxOffice;
                customerParty.PostalAddress = new AddressDto();
                customerParty.PostalAddress.StreetName = row.InvoiceAddress;
                customerParty.PostalAddress.CitySubdivisionName = row.InvoiceCounty;
                customerParty.PostalAddress.CityName = row.InvoiceCity;
                customerParty.PostalAddress.Country = row.InvoiceCountry;
                customerParty.PostalAddress.Postbox = row.InvoicePostalCode;
                customerParty.Contact = new ContactDto();
                customerParty.Contact.ElectronicMail = row.InvoiceEmail;

                List<MarketPlaceOrderInvoiceLine> invoiceLines = new List<MarketPlaceOrderInvoiceLine>();
                // Lines are ordered by ItemId so their numbering is stable between runs.
                foreach (var item in row.OrderLines.OrderBy(x => x.ItemId))
                {
                    MarketPlaceOrderInvoiceLine invoiceLine = new MarketPlaceOrderInvoiceLine();
                    invoiceLine.Price = item.UnitPrice;
                    invoiceLine.ItemName = item.ProductName;
                    invoiceLine.Quantity = item.Quantity;
                    // Line amount is quantity times unit price. VatRate is a fraction, so 0.20
                    // becomes 20 percent.
                    invoiceLine.LineExtensionAmount = item.Quantity * item.UnitPrice;
                    invoiceLine.QuantityUnitCode = "C62";
                    invoiceLine.KdvPercent = item.VatRate * 100;
                    invoiceLine.KdvPrice = item.VatPrice;
                    // For micro-export the unit price is derived from the total. Example:
                    // TotalPrice 150 over Quantity 3 gives 50, with VAT rate and amount set to
                    // zero.
                    if (row.MicroExport == true)
                    {
                        invoiceLine.Price = item.TotalPrice / item.Quantity;
                        invoiceLine.LineExtensionAmount = item.TotalPrice;
                        invoiceLine.KdvPercent = 0;
                        invoiceLine.KdvPrice = 0;
                    }
                    invoiceLines.Add(invoiceLine);
                }

                var faturaTarihi = row.InvoiceDate;
                // The intermediate model gathers header values before they are copied into the
                // InvoiceDto sent for serialization.
                MarketPlaceOrderInvoiceUBL model = new MarketPlaceOrderInvoiceUBL();
                model.ID = row.EASerialNumber;
                // The UUID is generated again two lines later, and that second value is the one
                // copied into the invoice, the PDF name and the send request.
                model.UUID = Guid.NewGuid().ToString();
                var accountingSupplierParty = new SupplierPartyDto();
                accountingSupplierParty.Party = supplierParty;
                var accountingCustomerParty = new CustomerPartyDto();
                accountingCustomerParty.Party = customerParty;
                model.ProfileID = EDocumentProfileIDTypes.EARSIVFATURA;
                model.UUID = Guid.NewGuid().ToString();
                model.IssueDate = faturaTarihi;
                model.IssueTime = faturaTarihi;
                model.InvoiceTypeCode = InvoiceCodeTypes.SATIS;
                // Micro-export orders switch the invoice type from sales to export-registered,
                // while the profile stays e-archive.
                if (row.MicroExport == true)
                {
                    model.InvoiceTypeCode = InvoiceCodeTypes.IHRACKAYITLI;
                }
                model.DocumentCurrencyCode = "TRY";
                model.AccountingSupplierParty = accountingSupplierParty;
                model.AccountingCustomerParty = accountingCustomerParty;
                model.InvoiceLines = invoiceLines;
                InvoiceDto invoice = new InvoiceDto();
                invoice.ProfileID = model.ProfileID;
                invoice.ID = model.ID;
                invoice.CopyIndicator = false;
                invoice.UUID = model.UUID;
                invoice.IssueDate = model.IssueDate;
                invoice.IssueTime = model.IssueTime;
                invoice.InvoiceTypeCode = model.InvoiceTypeCode;
                invoice.DocumentCurrencyCode = model.DocumentCurrencyCode;
                invoice.LineCountNumeric = model.InvoiceLines.Count;
                invoice.AccountingSupplierParty = model.AccountingSupplierParty;
                invoice.AccountingCustomerParty = model.AccountingCustomerParty;
                invoice.OrderReference = new OrderRefenceDto { ID = row.OrderNumber, IssueDate = row.OrderCreatedDate };
                // The note list is used without being created here, so InvoiceDto must initialise
                // it.
                invoice.Note.Add("Paket No:" + row.PackageNumber.ToString());
                if (row.MicroExport == true)
                {
                    invoice.Note.Add("Teslim Şekli:DDP");
                    invoice.Note.Add("Menşei:TR");
                }
                // When order document descriptions are enabled, each returned record adds ten
                // notes. A failed lookup shows a warning and leaves the whole handler, so later
                // rows and the draft deletion below are not reached.
                if (EvrakAciklamalariYaz == true)
                {
                    var response = _mdl.EvrakAciklamaları(row.OrderNumber.getstring());
                    if (response.Success == false)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }
                    foreach (var item in response.Data)
                    {
                        invoice.Note.Add(item.DocumentDescription1.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription2.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription3.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription4.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription5.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription6.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription7.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription8.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription9.getstring() ?? "");
                        invoice.Note.Add(item.DocumentDescription10.getstring() ?? "");
                    }
                }

                invoice.InvoiceLines = new List<InvoiceLineDto>();
                invoice.AdditionalDocumentReference = new List<DocumentReferenceDto>();
                // Invoice line IDs are numbered from 1 in the order of model.InvoiceLines.
                int satirNo = 1;
                foreach (var item in model.InvoiceLines)
                {
                    InvoiceLineDto invoiceLine = new InvoiceLineDto();
                    invoiceLine.ID = (satirNo).ToString();
                    invoiceLine.InvoicedQuantity = item.Quantity;
                    invoiceLine.InvoicedQuantityUnit = item.QuantityUnitCode;
                    invoiceLine.LineExtensionAmount = item.LineExtensionAmount;
                    invoiceLine.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                    invoiceLine.Price = item.Price;
                    invoiceLine.PriceCurrencyID = invoice.DocumentCurrencyCode;
                    invoiceLine.ItemName = item.ItemName;

                    // Each line carries its own tax total with one subtotal whose taxable base is
                    // the line amount.
                    TaxTotalDto taxTotal = new TaxTotalDto();
                    taxTotal.TaxAmount = item.KdvPrice;
                    taxTotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxTotal.TaxSubtotal = new List<TaxSubtotalDto>();
                    TaxSubtotalDto taxSubtotal = new TaxSubtotalDto();
                    taxSubtotal.TaxableAmount = invoiceLine.LineExtensionAmount;
                    taxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxSubtotal.TaxAmount = item.KdvPrice;
                    taxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxSubtotal.Percent = item.KdvPercent;
                    // A zero rate gets exemption code 301, which covers micro-export lines and any
                    // line whose VatRate is zero.
                    if (taxSubtotal.Percent == 0)
                    {
                        taxSubtotal.TaxExemptionReasonCode = "301";
                        taxSubtotal.TaxExemptionReason = "301 - 11/1-a Mal ihracatı";
                    }
                    taxSubtotal.TaxCategory = new TaxCategoryDto();
                    taxSubtotal.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                    taxSubtotal.TaxCategory.TaxSchemeTaxTypeCode = "0015";
                    taxTotal.TaxSubtotal.Add(taxSubtotal);
                    invoiceLine.TaxTotal = taxTotal;
                    invoice.InvoiceLines.Add(invoiceLine);
                    satirNo++;
                }

                // ProfileID is set to EARSIVFATURA above, so every invoice built here gets the
                // "ELEKTRONIK" send-type reference.
                if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                {
                    DocumentReferenceDto documentReference = new DocumentReferenceDto();
                    documentReference.ID = "ELEKTRONIK";
                    documentReference.IssueDate = invoice.IssueDate;
                    documentReference.DocumentTypeCode = "SEND_TYPE";
                    invoice.AdditionalDocumentReference.Add(documentReference);
                }

                MonetaryTotalDto summary = new MonetaryTotalDto();
                // Totals are summed from the lines and rounded to two places. Example: line
                // amounts 100 and 50 with VAT 20 and 10 give a base of 150 and a payable of 180.
                decimal matrah = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                decimal toplamVergi = model.InvoiceLines.Sum(x => x.KdvPrice);
                summary.LineExtensionAmount = TeldaRia.Tools.Yuvarla(matrah, 2);
                summary.TaxExclusiveAmount = TeldaRia.Tools.Yuvarla(matrah, 2);
                summary.TaxInclusiveAmount = TeldaRia.Tools.Yuvarla(matrah + toplamVergi, 2);
                summary.PayableAmount = TeldaRia.Tools.Yuvarla(matrah + toplamVergi, 2);
                // No allowances or charges are modelled, so the tax-exclusive amount equals the
                // line total.
                summary.AllowanceTotalAmount = 0;
                summary.ChargeTotalAmount = 0;
                summary.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.TaxExclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.TaxInclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.AllowanceTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.ChargeTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.PayableAmountCurrencyID = invoice.DocumentCurrencyCode;
                // The empty object created here is replaced on the next line by the filled
                // summary.
                invoice.LegalMonetaryTotal = new MonetaryTotalDto();
                invoice.LegalMonetaryTotal = summary;

                // The document-level tax total repeats the line sums in one subtotal.
                TaxTotalDto totalTax = new TaxTotalDto();
                totalTax.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                totalTax.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                totalTax.TaxSubtotal = new List<TaxSubtotalDto>();
                TaxSubtotalDto totalTaxSubtotal = new TaxSubtotalDto();
                totalTaxSubtotal.TaxableAmount = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                totalTaxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                totalTaxSubtotal.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                totalTaxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                // The document subtotal rate is fixed at 20 whatever the line rates are, and
                // becomes 0 with exemption 301 for micro-export.
                totalTaxSubtotal.Percent = 20;
                if (row.MicroExport == true)
                {
                    totalTaxSubtotal.Percent = 0;
                    totalTaxSubtotal.TaxExemptionReasonCode = "301";
                    totalTaxSubtotal.TaxExemptionReason = "301 - 11/1-a Mal ihracatı";
                }
                totalTaxSubtotal.TaxCategory = new TaxCategoryDto();
                totalTaxSubtotal.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                totalTaxSubtotal.TaxCategory.TaxSchemeTaxTypeCode = "0015";
                totalTax.TaxSubtotal.Add(totalTaxSubtotal);
                List<TaxTotalDto> totalTaxes = new List<TaxTotalDto>();
                totalTaxes.Add(totalTax);
                invoice.TaxTotal = totalTaxes;

                // InvoiceSerialize writes the XML under KaynakXmlUrl and returns the file name in
                // Message. A failure skips the row before anything is recorded.
                var ublTrService = new Reel.Infrastructure.UblTrServices.UblTrService();
                var xmlResponse = ublTrService.InvoiceSerialize(invoice, KaynakXmlUrl);
                if (xmlResponse.Success == false)
                {
                    continue;
                }
                string fileName = xmlResponse.Message + ".xml";
                // The path is built by string concatenation, so KaynakXmlUrl must end with a
                // directory separator.
                string filepath = KaynakXmlUrl + fileName;
                SendMarketPlaceInvoiceRequest parameter = new SendMarketPlaceInvoiceRequest();
                parameter.EDocumentType = model.ProfileID;
                parameter.EDocumentId = model.ID;
                parameter.EDocumentConnectorType = _eDocumentConnectorType;
                parameter.ETTN = TeldaRia.Tools.getguid(model.UUID);
                parameter.InvoiceDate = model.IssueDate.Date;
                parameter.MarketPlaceOrderId = row.Id;
                parameter.IsSend = true;
                parameter.MNG = true;
                // With the direct-send box unchecked the invoice is filed as a draft. MNG, IsSend
                // and IsSuccess are always sent as true.
                parameter.Draft = !chkDirektGonder.Checked.getbool();
                parameter.IsSuccess = true;
                parameter.Description = "TASLAK";
                var responseMarketPlaceInvoice = SendMarketPlaceInvoice(parameter);
                // The XML just written is rendered with the row's stylesheet, converted to PDF by
                // the connector service and saved as the UUID plus ".pdf" under the export folder
                // text, which must end with a separator.
                string html = TransformXMLToHTML(row.XlstDosyaYolu, filepath);
                var pdfContent = _connectorService.HTMLtoPDF(html, this.txtExportFile.Text);
                var fileExportPath = this.txtExportFile.Text + model.UUID + ".pdf";
                File.WriteAllBytes(fileExportPath, pdfContent);
                // The invoice details go to TrendyolInvoiceLink together with the row's
                // marketplace type and credentials.
                TrendyolInvoiceLink(model.UUID,row.OrderNumber, row.PackageNumber, model.ID, row.ApiKey, row.ApiSecret, row.MarketPlaceType, row.MerchantId, row.InvoiceDate);
                // Progress reads as start date, processed count and selected count, for example
                // "01.02.2024/3/10". The selected count is recounted each time.
                BririLix.SharedForms.Loading.Description(string.Format("{0}/{1}/{2}", dtIlkTarih.DateTime.ToString("dd.MM.yyyy"), rowNumber, _dataOrderList.Where(x => x.Sec == true).Count()));
                rowNumber++;
            }

            // Draft cleanup runs once after the loop, on whatever _dataDraftInvoices holds at that
            // point.
            if (_dataDraftInvoices.Count() > 0)
            {
                foreach (var item in _dataDraftInvoices.GroupBy(x => x.EDocumentProfileID))
                {
                    // Only the e-archive group is handled. Its UUIDs are collected and deleted in
                    // one call, and a failed delete moves on to the next group.
                    if (item.Key == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        var UUIDList = new List<string>();
                        foreach (var earsiv in _dataDraftInvoices.Where(x => x.EDocumentProfileID == item.Key))
                        {
                            UUIDList.Add(earsiv.UUID);
                        }
                        var draftresponse = DeleteDraftInvoice(EDocumentTypes.EFATURA, UUIDList);
                        if (draftresponse.Success == false)
                        {
                            continue;
                        }
                    }
                }
            }
            BririLix.SharedForms.Loading.Close();
        }

        /// <summary>
        /// Loads the stylesheet and XML document from their paths and returns the transformed text.
        /// No argument list is passed to the transform, and load or transform errors reach the
        /// caller.
        /// </summary>
        public string TransformXMLToHTML(string xslt, string xmlPath)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            string secilenXslt = xslt;
            transform.Load(secilenXslt);

            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            // Save result to the StringWriter.
            StringWriter sw = new StringWriter();

            transform.Transform(doc, null, sw);
            return sw.ToString();
        }

        /// <summary>
        /// Handles the export list button: an async void handler has no caller to catch errors, so
        /// any exception from the listing is shown in an error dialog with its full text.
        /// </summary>
        private async void btnListeleEIhracat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                await ListeleEIhracatAsync();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
