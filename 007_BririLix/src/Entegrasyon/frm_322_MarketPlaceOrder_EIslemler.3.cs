/*
 * For each selected marketplace order, the handler fetches the live order, builds a UBL-TR sales
 * invoice from the grid row, sends it through the e-document connector, and records the outcome
 * against the order. Orders that already have an invoice link or are still unpacked are skipped.
 * The per-row fields _eDocumentConnectorType, _nesAuth and _edmAuth are set before any connector
 * request is built, because the send and export requests copy them. After a successful send, the
 * rendered document is saved to the export folder and TrendyolInvoiceLink is called. In draft
 * mode, e-archive drafts are collected in _dataDraftInvoices and deleted in batches, with a final
 * pass after the loop.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Application.Interfaces;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Dtos.Products;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using Reel.Infrastructure.MarketPlaces;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using Reel.Infrastructure.UblTrServices;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every service call in the body is synchronous. The loading form, whose description is
        /// updated after each exported order, is the only progress shown while the loop runs.
        /// </summary>
        private async void btnFaturaOlustur_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The loading form is opened once for the whole batch and closed after the loop
            // finishes.
            SharedForms.Loading.Show(Utilities.Oturum.o, this);

            // satirno counts draft invoices in the current batch. It starts at 1 and rises by one
            // per draft, so it reaches 25 after 24 drafts and triggers a batch delete.
            int satirno = 1;
            // rowNumber counts orders whose file was exported and is shown in the progress text.
            int rowNumber = 1;
            // Only rows with Sec checked are processed. Rows are the grid's own objects, so
            // assigning PackageNumber below changes the grid data.
            foreach (MarketPlaceOrderListDto row in _dataOrderList.Where(x => x.Sec))
            {
                // The increment that reaches 25 happens deep in the draft branch, so the counter
                // is reset here, at the start of the next row.
                if (satirno == 25)
                {
                    satirno = 1;
                }
                // A fresh set of marketplace services and a new manager are built for every row
                // and handed to the GetByOrderNumber call below.
                var hepsiburada = new HepsiBuradaService();
                var trendyol = new TrendyolService();
                var n11 = new N11Service();
                var pazarama = new PazaramaService();
                var ideasoft = new IdeaSoftService();
                var ciceksepeti = new CicekSepetiService();
                var shopify = new ShopifyService();
                var ikas = new IkasService();
                var idefix = new IdefixService();
                var koctas = new KoctasService();
                var pttavm = new PttAvmService();
                var modell = new MarketPlaceManagementManager(hepsiburada, trendyol, n11, pazarama, ideasoft, ciceksepeti, shopify, ikas, idefix, koctas, pttavm);

                // The order is identified by number, package number and id, using the marketplace
                // type and credentials stored on the row.
                GetByOrderNumberParameter parameterGetOrder = new GetByOrderNumberParameter();
                parameterGetOrder.MarketPlaceType = (MarketPlaceTypes)row.MarketPlaceType;
                parameterGetOrder.OrderParameter = new OrderParameter()
                {
                    OrderNumber = row.OrderNumber,
                    PaketNumber = row.PackageNumber,
                    OrderId = row.OrderId,
                };
                parameterGetOrder.User = new UserDto()
                {
                    MerchantId = row.MerchantId,
                    ApiKey = row.ApiKey,
                    ApiSecret = row.ApiSecret
                };
                // IdeaSoftAuth is written through directly, so UserDto must already provide that
                // object. Note that client_secret takes MerchantId, not ApiSecret.
                parameterGetOrder.User.IdeaSoftAuth.client_id = row.ApiKey;
                parameterGetOrder.User.IdeaSoftAuth.client_secret = row.MerchantId;
                parameterGetOrder.User.IdeaSoftAuth.accessToken = row.IdeaSoftAccessToken;
                parameterGetOrder.User.IdeaSoftAuth.refresh_token = row.IdeaSoftRefreshToken;



                // The order is re-read from the marketplace so the invoice link and status checks
                // use its current state rather than grid data. A failed lookup skips the row
                // without a message.
                var responseOrderUpdate = modell.GetByOrderNumber(parameterGetOrder);
                if (!responseOrderUpdate.Success)
                {
                    continue;
                }

                MarketPlaceOrder orderUpdate = responseOrderUpdate.Data;


                // Fatura Linki yoksa ve statusu packed ise gönder.
                if (Tools.getstring(orderUpdate.InvoiceLink) != string.Empty)
                {
                    continue;
                }
                // Only the exact status "UnPacked" is excluded; any other status continues to
                // invoicing.
                if (orderUpdate.Statu == "UnPacked")
                {
                    continue;
                }

                // An empty package number is filled from the fetched order, because it is used in
                // the "Paket No:" note and passed to TrendyolInvoiceLink.
                if (row.PackageNumber == string.Empty)
                {
                    row.PackageNumber = Tools.getstring(orderUpdate.PackageNumber);
                }

                // These fields are set per row before any request is built. The send and export
                // requests copy _eDocumentConnectorType, _nesAuth and _edmAuth, so each row uses
                // its own connector and credentials.
                _eDocumentConnectorType = row.eDocumentConnectorType;
                _applicationKey = row.NesApiKey;
                _nesAuth = new NesAuth() { JwtToken = _applicationKey };
                _edmAuth = new EDMAuth() { UserName = row.Username, Password = row.Password };

                // The seller's tax number is checked first. A failure here shows a warning and
                // returns, which ends the whole batch: the remaining rows and the draft cleanup
                // after the loop are not run.
                var einvoiceSenderResponse = IsEinvoiceUser(row.TaxNumber);
                if (!einvoiceSenderResponse.Success)
                {
                    _tl.ShowWarningMessage(this, Text, einvoiceSenderResponse.Message);
                    return;
                }
                EInvoiceUserResponse einvoiceSender = einvoiceSenderResponse.Data;

                PartyDto supplierParty = new PartyDto();
                supplierParty.TaxNumber = row.TaxNumber;
                // An 11-digit number is a Turkish personal identity number, so the seller is
                // written as family name plus first name. Any other length uses the company title
                // as the single name.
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

                PartyDto customerParty = new PartyDto();
                // The customer's tax number falls back to the personal identity number when
                // InvoiceTaxNumber is null or empty.
                if (string.IsNullOrEmpty(row.InvoiceTaxNumber))
                {
                    customerParty.TaxNumber = row.InvoiceTurkishIdentityNumber;
                }
                else
                {
                    customerParty.TaxNumber = row.InvoiceTaxNumber;
                }
                // For a person, the last space-separated word becomes the family name and the
                // remainder the first name, both upper-cased. For example, "AAA BBB CCC" gives
                // family name "CCC" and first name "AAA BBB".
                if (customerParty.TaxNumber.Length == 11)
                {
                    string fullName = row.InvoiceFullName;
                    string familyName = fullName.Split(' ').Last().Trim().ToUpper();
                    string firstName = fullName.Replace(familyName, "").Trim().ToUpper();
                    // A one-word name leaves the first name empty after the family name is
                    // removed, so "." is used to keep PartyName2 filled.
                    if (string.IsNullOrEmpty(firstName))
                    {
                        firstName = ".";
                    }
                    customerParty.PartyName1 = familyName;
                    customerParty.PartyName2 = firstName;
                }
                else
                {
                    // For a company, the full invoice name is used as the single party name.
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

                // Lines are built in ItemId order, which also fixes the line numbers assigned
                // later.
                List<MarketPlaceOrderInvoiceLine> invoiceLines = new List<MarketPlaceOrderInvoiceLine>();

                foreach (var item in row.OrderLines.OrderBy(x => x.ItemId))
                {
                    MarketPlaceOrderInvoiceLine invoiceLine = new MarketPlaceOrderInvoiceLine();
                    invoiceLine.Price = item.UnitPrice;
                    invoiceLine.ItemName = item.ProductName;
                    invoiceLine.Quantity = item.Quantity;
                    // The line amount is quantity × unit price, for example 3 × 50 = 150. The VAT
                    // amount is taken from the order line as is, not recomputed.
                    invoiceLine.LineExtensionAmount = item.Quantity * item.UnitPrice;

                    // C62 is the UN/ECE unit code for "one", used for every line.
                    invoiceLine.QuantityUnitCode = "C62";
                    // VatRate is stored as a fraction, so 0.2 becomes 20 percent here.
                    invoiceLine.KdvPercent = item.VatRate * 100;
                    invoiceLine.KdvPrice = item.VatPrice;

                    // For micro-export, price and amount are derived from TotalPrice and VAT is
                    // zeroed. For example, TotalPrice 150 with quantity 3 gives price 50, amount
                    // 150 and 0 percent.
                    if (row.MicroExport)
                    {
                        invoiceLine.Price = item.TotalPrice / item.Quantity;
                        invoiceLine.LineExtensionAmount = item.TotalPrice;
                        invoiceLine.KdvPercent = 0;
                        invoiceLine.KdvPrice = 0;
                    }

                    invoiceLines.Add(invoiceLine);
                }



                // The customer's registration decides between e-invoice and e-archive and supplies
                // the receiver alias. Unlike the seller check, a failure here only skips this row.
                var einvoiceResponse = IsEinvoiceUser(customerParty.TaxNumber);
                if (!einvoiceResponse.Success)
                {
                    continue;
                }
                EInvoiceUserResponse eInvoiceUser = einvoiceResponse.Data;

                DateTime faturaTarihi = row.InvoiceDate;
                MarketPlaceOrderInvoiceUBL model = new MarketPlaceOrderInvoiceUBL();
                // A new document number is requested only when the row has no document id yet and
                // has not been sent. Otherwise the stored id and ETTN are reused.
                if (Tools.getstring(row.EDocumentId) == string.Empty && !row.IsSend)
                {
                    var documentIdNumberResponse = GetDocumentIdNumber(eInvoiceUser.IsEInvoice, faturaTarihi, row.EASerialNumber, row.EFSerialNumber, row.EAMICROSerialNumber, MikroihracatEvraklarindaEvrakSeriFarklı, row.MicroExport);
                    if (!documentIdNumberResponse.Success)
                    {
                        continue;
                    }

                    DocumentSerialNumberDto documentIdNumber = documentIdNumberResponse.Data;
                    // KAREL receives the full DocumentSerialNumber; every other connector receives
                    // DocumentSerial.
                    if (row.eDocumentConnectorType == EDocumentConnectorTypes.KAREL)
                    {
                        model.ID = documentIdNumber.DocumentSerialNumber;
                    }
                    else
                    {
                        model.ID = documentIdNumber.DocumentSerial;
                    }
                    model.UUID = Guid.NewGuid().ToString();
                }
                else
                {
                    faturaTarihi = row.InvoiceDate;
                    model.ID = Tools.getstring(row.EDocumentId);
                    model.UUID = row.ETTN;
                }

                SupplierPartyDto accountingSupplierParty = new SupplierPartyDto();
                accountingSupplierParty.Party = supplierParty;

                CustomerPartyDto accountingCustomerParty = new CustomerPartyDto();
                accountingCustomerParty.Party = customerParty;

                // A registered e-invoice customer gets the commercial invoice profile; everyone
                // else gets e-archive.
                if (eInvoiceUser.IsEInvoice)
                {
                    model.ProfileID = EDocumentProfileIDTypes.TICARIFATURA;
                }
                else
                {
                    model.ProfileID = EDocumentProfileIDTypes.EARSIVFATURA;
                }

                // In draft mode, the ID is replaced by the row's serial for the chosen profile.
                // For micro-export, it changes only when MikroihracatEvraklarindaEvrakSeriFarklı
                // is set; otherwise the earlier value is kept.
                if (!chkDirektGonder.Checked)
                {
                    if (eInvoiceUser.IsEInvoice)
                    {
                        model.ID = row.EFSerialNumber;
                    }
                    else
                    {

                        if (row.MicroExport)
                        {
                            if (MikroihracatEvraklarindaEvrakSeriFarklı)
                            {
                                model.ID = row.EAMICROSerialNumber;
                            }
                        }
                        else
                        {
                            model.ID = row.EASerialNumber;
                        }
                    }
                }
                model.UUID = Guid.NewGuid().ToString();
                // The same DateTime supplies both the issue date and the issue time.
                model.IssueDate = faturaTarihi;
                model.IssueTime = faturaTarihi;
                model.InvoiceTypeCode = InvoiceCodeTypes.SATIS;
                // Micro-export switches the invoice type from SATIS to IHRACKAYITLI.
                if (row.MicroExport)
                {
                    model.InvoiceTypeCode = InvoiceCodeTypes.IHRACKAYITLI;
                }
                // The currency is fixed to TRY, and this code is copied into every currency id set
                // below.
                model.DocumentCurrencyCode = "TRY";
                model.AccountingSupplierParty = accountingSupplierParty;
                model.AccountingCustomerParty = accountingCustomerParty;
                model.InvoiceLines = invoiceLines;

                // The serialized InvoiceDto is filled from the model, and the line count is taken
                // from the model's lines.
                InvoiceDto invoice = new InvoiceDto();
                invoice.ProfileID = model.ProfileID;
                invoice.ID = model.ID;
                invoice.CopyIndicator = false;
                invoice.UUID = model.UUID;
                invoice.IssueDate = model.IssueDate;
                invoice.IssueTime = model.IssueTime;
                invoice.InvoiceTypeCode = model.InvoiceTypeCode;
                invoice.DocumentCurrencyCode = model.DocumentCurrencyCode;
                invoice.LineCountNumeric = model.InvoiceLines.Count();
                invoice.AccountingSupplierParty = model.AccountingSupplierParty;
                invoice.AccountingCustomerParty = model.AccountingCustomerParty;
                invoice.OrderReference = new OrderRefenceDto() { ID = row.OrderNumber, IssueDate = row.OrderCreatedDate };

                // Every invoice carries the package number as a note. Micro-export adds the DDP
                // delivery term and TR origin.
                invoice.Note.Add("Paket No:" + row.PackageNumber.ToString());
                if (row.MicroExport)
                {
                    invoice.Note.Add("Teslim Şekli:DDP");
                    invoice.Note.Add("Menşei:TR");
                }
                // When this setting is on, each description record returned for the order adds ten
                // notes, one per description field. A failed lookup warns and ends the whole
                // batch, like the seller check.
                if (EvrakAciklamalariYaz)
                {
                    var response = _mdl.EvrakAciklamaları(Tools.getstring(row.OrderNumber));
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response.Message);
                        return;
                    }
                    foreach (var item in response.Data)
                    {
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription1) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription2) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription3) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription4) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription5) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription6) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription7) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription8) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription9) ?? "");
                        invoice.Note.Add(Tools.getstring(item.DocumentDescription10) ?? "");
                    }

                }
                invoice.InvoiceLines = new List<InvoiceLineDto>();
                invoice.AdditionalDocumentReference = new List<DocumentReferenceDto>();

                // Line IDs are numbered from 1 in model order, which is the ItemId order set
                // above.
                int satirNo = 1;
                foreach (var item in model.InvoiceLines)
                {
                    InvoiceLineDto invoiceLine = new InvoiceLineDto();
                    invoiceLine.ID = satirNo.ToString();
                    invoiceLine.InvoicedQuantity = item.Quantity;
                    invoiceLine.InvoicedQuantityUnit = item.QuantityUnitCode;
                    invoiceLine.LineExtensionAmount = item.LineExtensionAmount;
                    invoiceLine.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                    invoiceLine.Price = item.Price;
                    invoiceLine.PriceCurrencyID = invoice.DocumentCurrencyCode;
                    invoiceLine.ItemName = item.ItemName;

                    // Each line carries its own tax total with a single VAT subtotal, whose
                    // taxable amount is the line amount.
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
                    // Any zero-rate line, whether micro-export or not, gets exemption code 301
                    // with its goods-export reason text.
                    if (taxSubtotal.Percent == 0)
                    {
                        taxSubtotal.TaxExemptionReasonCode = "301";
                        taxSubtotal.TaxExemptionReason = "301 - 11/1-a Mal ihracatı";
                    }

                    taxSubtotal.TaxCategory = new TaxCategoryDto();
                    taxSubtotal.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                    // 0015 is the VAT tax type code in the UBL-TR tax scheme list.
                    taxSubtotal.TaxCategory.TaxSchemeTaxTypeCode = "0015";

                    taxTotal.TaxSubtotal.Add(taxSubtotal);

                    invoiceLine.TaxTotal = taxTotal;

                    invoice.InvoiceLines.Add(invoiceLine);

                    satirNo++;
                }

                // Only e-archive invoices get the SEND_TYPE reference with ID ELEKTRONIK, dated
                // with the invoice.
                if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                {
                    DocumentReferenceDto documentReference = new DocumentReferenceDto();
                    documentReference.ID = "ELEKTRONIK";
                    documentReference.IssueDate = invoice.IssueDate;
                    documentReference.DocumentTypeCode = "SEND_TYPE";
                    invoice.AdditionalDocumentReference.Add(documentReference);
                }

                MonetaryTotalDto summary = new MonetaryTotalDto();
                // Totals are summed from unrounded lines and then rounded to 2 decimals. For
                // example, amounts 150 and 100 with VAT 30 and 20 give 250 tax-exclusive and 300
                // tax-inclusive and payable. Allowances and charges are always 0.
                decimal matrah = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                decimal toplamVergi = model.InvoiceLines.Sum(x => x.KdvPrice);
                summary.LineExtensionAmount = Tools.Yuvarla(matrah, 2);
                summary.TaxExclusiveAmount = Tools.Yuvarla(matrah, 2);
                summary.TaxInclusiveAmount = Tools.Yuvarla(matrah + toplamVergi, 2);
                summary.PayableAmount = Tools.Yuvarla(matrah + toplamVergi, 2);
                summary.AllowanceTotalAmount = 0;
                summary.ChargeTotalAmount = 0;
                summary.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.TaxExclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.TaxInclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.AllowanceTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.ChargeTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                summary.PayableAmountCurrencyID = invoice.DocumentCurrencyCode;
                invoice.LegalMonetaryTotal = new MonetaryTotalDto();
                invoice.LegalMonetaryTotal = summary;

                // The document-level tax total has one subtotal holding the summed amounts and VAT
                // of all lines. Its percent is 20 for domestic orders, or 0 with exemption 301 for
                // micro-export.
                TaxTotalDto totalTax = new TaxTotalDto();
                totalTax.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                totalTax.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                totalTax.TaxSubtotal = new List<TaxSubtotalDto>();

                TaxSubtotalDto totalTaxSubtotal = new TaxSubtotalDto();
                totalTaxSubtotal.TaxableAmount = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                totalTaxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                totalTaxSubtotal.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                totalTaxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                totalTaxSubtotal.Percent = 20;
                if (row.MicroExport)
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

                // The XML is read back from KaynakXmlUrl plus the returned Message plus ".xml", so
                // a successful serialize must leave that file there. A failure skips the row.
                UblTrService ublTrService = new UblTrService();
                var xmlResponse = ublTrService.InvoiceSerialize(invoice, KaynakXmlUrl);
                if (!xmlResponse.Success)
                {
                    continue;
                }

                var fileName = xmlResponse.Message + ".xml";
                var filepath = KaynakXmlUrl + fileName;

                SendEinvoiceRequest requestModel = new SendEinvoiceRequest();
                requestModel.EDocumentConnectorType = _eDocumentConnectorType;
                requestModel.NesAuth = _nesAuth;
                requestModel.EDMAuth = _edmAuth;
                requestModel.File = File.ReadAllBytes(filepath);
                requestModel.FileName = fileName;

                // The receiver alias is the customer's first registered alias, or empty when there
                // is none, as for e-archive customers.
                var receiverAlias = string.Empty;
                if (eInvoiceUser.Aliases.Count > 0)
                {
                    receiverAlias = eInvoiceUser.Aliases[0].Name;
                }

                requestModel.SenderAlias = row.SenderAlias;
                requestModel.ReceiverAlias = receiverAlias;
                // An unchecked direct-send box sends the invoice as a draft.
                requestModel.IsDirectSend = chkDirektGonder.Checked;
                requestModel.IsEInvoice = eInvoiceUser.IsEInvoice;

                var responseEinvoice = _connectorService.SendEinvoice(requestModel);

                // Only for IZIBIZ does a successful send replace model.ID with the number returned
                // by the connector, so that number is the one recorded.
                if (row.eDocumentConnectorType == EDocumentConnectorTypes.IZIBIZ)
                {
                    if (responseEinvoice.Success)
                    {
                        model.ID = responseEinvoice.Data.DocumentNumber;
                    }
                }

                // The result is recorded whether or not the send succeeded. IsSuccess and
                // Description carry the outcome, Draft is the inverse of direct send, and the UUID
                // string is converted to a Guid for ETTN.
                SendMarketPlaceInvoiceRequest parameter = new SendMarketPlaceInvoiceRequest();
                parameter.EDocumentType = model.ProfileID;
                parameter.EDocumentId = model.ID;
                parameter.EDocumentConnectorType = _eDocumentConnectorType;
                parameter.ETTN = Tools.getguid(model.UUID);
                parameter.InvoiceDate = model.IssueDate.Date;
                parameter.MarketPlaceOrderId = row.Id;
                parameter.IsSend = true;
                parameter.MNG = true;
                parameter.Draft = !Tools.getbool(chkDirektGonder.Checked);
                parameter.IsSuccess = responseEinvoice.Success;
                parameter.Description = Tools.getstring(responseEinvoice.Message);

                // The Message of this call is parsed as an integer and used as
                // MarketPlaceInvoiceId in the log entries below. A send failure is logged with Tip
                // 1.
                var responseMarketPlaceInvoice = SendMarketPlaceInvoice(parameter);
                if (!responseEinvoice.Success)
                {
                    parameter.Tip = 1;
                    parameter.MarketPlaceInvoiceId = Tools.Tamsayi(responseMarketPlaceInvoice.Message);
                    var responseEinvoiceLogs = SendMarketPlaceInvoiceLog(parameter);
                }
                else
                {
                    // After a successful send, the rendered document is fetched by UUID, as an
                    // e-archive or e-invoice type depending on the profile.
                    EinvoiceFileExportRequest requestExport = new EinvoiceFileExportRequest();
                    requestExport.EDocumentConnectorType = _eDocumentConnectorType;
                    requestExport.NesAuth = _nesAuth;
                    requestExport.EDMAuth = _edmAuth;
                    if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        requestExport.EDocumentType = EDocumentTypes.EInvoiceArchive;
                    }
                    else
                    {
                        requestExport.EDocumentType = EDocumentTypes.EInvoice;
                    }

                    requestExport.ExportType = EDocumentFileExportTypes.NORMAL;
                    requestExport.UUID = model.UUID;
                    int sayac = 0;

                    // sayac counts export attempts. Failures 1 through 10 retry at once; the 11th
                    // failure logs Tip 2 with the export message and gives up, so there are at
                    // most 11 calls.
                    while (true)
                    {
                        sayac++;
                        var responseExport = _connectorService.GetEInvoiceFileExport(requestExport);
                        if (!responseExport.Success)
                        {
                            if (sayac <= 10)
                            {
                                continue;
                            }
                            parameter.Tip = 2;
                            parameter.Description = Tools.getstring(responseExport.Message);
                            parameter.MarketPlaceInvoiceId = Tools.Tamsayi(responseMarketPlaceInvoice.Message);
                            var responseEinvoiceLogs = SendMarketPlaceInvoiceLog(parameter);
                            break;
                        }
                        else
                        {
                            // The folder text is joined directly with the UUID and extension, so
                            // txtExportFile must end with a path separator.
                            var fileExportPath = txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;
                            File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);
                            // TrendyolInvoiceLink is called after every successful export with the
                            // order's ids, credentials and marketplace type.
                            TrendyolInvoiceLink(model.UUID, row.OrderNumber, row.PackageNumber, model.ID, row.ApiKey, row.ApiSecret, row.MarketPlaceType, row.MerchantId, row.InvoiceDate);

                            // In draft mode, each exported draft is recorded. When satirno reaches
                            // 25, the e-archive drafts are deleted by UUID list after a one-second
                            // pause, and the list is cleared, which also drops drafts of other
                            // profiles without a delete call.
                            if (!Tools.getbool(chkDirektGonder.Checked))
                            {
                                _dataDraftInvoices.Add(new DraftInvoice { EDocumentProfileID = model.ProfileID, UUID = model.UUID });
                                satirno++;
                                if (satirno == 25)
                                {
                                    Thread.Sleep(1000);
                                    foreach (var item in _dataDraftInvoices.GroupBy(x => x.EDocumentProfileID))
                                    {
                                        if (item.Key == EDocumentProfileIDTypes.EARSIVFATURA)
                                        {
                                            List<string> UUIDList = new List<string>();
                                            foreach (var earsiv in _dataDraftInvoices.Where(x => x.EDocumentProfileID == item.Key))
                                            {
                                                UUIDList.Add(earsiv.UUID);
                                            }

                                            var draftresponse = DeleteDraftInvoice(EDocumentTypes.EInvoiceArchive, UUIDList);
                                            if (!draftresponse.Success)
                                            {
                                                // A failed delete only moves on to the next group,
                                                // and the list is still cleared afterwards.
                                                continue;
                                            }
                                        }
                                    }

                                    _dataDraftInvoices = new List<DraftInvoice>();
                                }
                            }


                            // The progress text shows the order date, the running count and the
                            // number of selected rows, for example the third of ten reads as
                            // date/3/10.
                            Loading.Description(string.Format("{0}/{1}/{2}", row.OrderCreatedDate.ToString("dd.MM.yyyy"), rowNumber, _dataOrderList.Where(x => x.Sec).Count()));
                            rowNumber++;
                            break;
                        }
                    }


                }

            }

            // Drafts collected since the last batch delete are removed in the same way once all
            // rows are done.
            if (_dataDraftInvoices.Count() > 0)
            {
                foreach (var item in _dataDraftInvoices.GroupBy(x => x.EDocumentProfileID))
                {
                    if (item.Key == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        List<string> UUIDList = new List<string>();
                        foreach (var earsiv in _dataDraftInvoices.Where(x => x.EDocumentProfileID == item.Key))
                        {
                            UUIDList.Add(earsiv.UUID);
                        }

                        var draftresponse = DeleteDraftInvoice(EDocumentTypes.EInvoiceArchive, UUIDList);
                        if (!draftresponse.Success)
                        {
                            continue;
                        }
                    }
                }
            }

            SharedForms.Loading.Close();
        }
    }
}
