/*
 * Builds and sends electronic invoices for the marketplace orders ticked in the e-invoice grid,
 * handling one order per pass of a single click handler. For each selected row it fetches the
 * order again from its marketplace and skips orders that already have an invoice link or are still
 * unpacked. It then assembles the supplier party, customer party, invoice lines and totals into an
 * InvoiceDto, serializes it to a UBL XML file under KaynakXmlUrl, reads that file back and sends
 * it through _connectorService. The connector credentials are copied from each row into form
 * fields that the later requests read. The PDF is then fetched with retries and written to the
 * export folder, the outcome is recorded through SendMarketPlaceInvoice and its log, and
 * TrendyolInvoiceLink receives the final document ID.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Pdf.Native;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities;
using Reel.Entities.Dtos;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using Reel.Infrastructure.MarketPlaces;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Reel.Infrastructure.UblTrServices;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Most per-order failures move on to the next order with continue. A failed e-invoice-user
        /// lookup or a failed document-description lookup shows a warning and ends the whole batch
        /// with break. The code after the loop still runs in both cases.
        /// </summary>
        private async void btnEFaturaOlustur_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);

            // satirno counts completed orders for throttling, and rowNumber counts them for the
            // progress text. Orders left through continue raise neither counter. Starting at 1,
            // satirno reaches 100 after 99 completed orders, which triggers a one-second pause.
            // The check at the top of the next pass then resets it to 1.
            int satirno = 1;
            int rowNumber = 1;

            // Only rows with Sec set are processed. row is the grid's own object, so the
            // PackageNumber written back below changes the list entry itself.
            foreach (MarketPlaceOrderListDto row in _dataOrderListEFatura.Where(x => x.Sec))
            {
                // Resets the counter after the pause taken at the end of the previous order.
                if (satirno == 100)
                {
                    satirno = 1;
                }
                #region MarketPlaceOrder
                // A new set of eleven marketplace service clients and a new management manager are
                // created for every order. The lookup request below carries the row's
                // MarketPlaceType, cast to MarketPlaceTypes.
                HepsiBuradaService hepsiburada = new HepsiBuradaService();
                TrendyolService trendyol = new TrendyolService();
                N11Service n11 = new N11Service();
                PazaramaService pazarama = new PazaramaService();
                IdeaSoftService ideasoft = new IdeaSoftService();
                CicekSepetiService ciceksepeti = new CicekSepetiService();
                ShopifyService shopify = new ShopifyService();
                IkasService ikas = new IkasService();
                IdefixService idefix = new IdefixService();
                KoctasService koctas = new KoctasService();
                PttAvmService pttavm = new PttAvmService();
                MarketPlaceManagementManager modell = new MarketPlaceManagementManager(hepsiburada, trendyol, n11, pazarama, ideasoft, ciceksepeti, shopify, ikas, idefix, koctas, pttavm);

                // The order is looked up by order number, package number and order id, using the
                // row's own merchant id and API key pair.
                GetByOrderNumberParameter parameterGetOrder = new GetByOrderNumberParameter();
                parameterGetOrder.MarketPlaceType = (MarketPlaceTypes)row.MarketPlaceType;
                parameterGetOrder.OrderParameter = new OrderParameter
                {
                    OrderNumber = row.OrderNumber,
                    PaketNumber = row.PackageNumber,
                    OrderId = row.OrderId
                };
                parameterGetOrder.User = new UserDto() { MerchantId = row.MerchantId, ApiKey = row.ApiKey, ApiSecret = row.ApiSecret };
                var responseOrderUpdate = modell.GetByOrderNumber(parameterGetOrder);
                // A failed lookup skips the order without any message or log entry.
                if (!responseOrderUpdate.Success)
                {
                    continue;
                }
                MarketPlaceOrder orderUpdate = responseOrderUpdate.Data;
                // An order whose refreshed InvoiceLink is not empty is skipped, so running the
                // button again does not invoice the same order a second time.
                if (Tools.getstring(orderUpdate.InvoiceLink) != string.Empty)
                {
                    continue;
                }
                // Orders whose refreshed status is exactly "UnPacked" are not invoiced yet.
                if (orderUpdate.Statu == "UnPacked")
                {
                    continue;
                }
                // Only an exactly empty package number is filled from the refreshed order. A null
                // value does not match this check. The package number is later used in the "Paket
                // No:" note and in the TrendyolInvoiceLink call.
                if (row.PackageNumber == string.Empty)
                {
                    row.PackageNumber = orderUpdate.PackageNumber;
                }
                #endregion
                #region EFatura
                // These form fields are overwritten for every row, so each order is sent with its
                // own account's connector and credentials. The send and export requests below read
                // these fields, not the row.
                _eDocumentConnectorType = row.eDocumentConnectorType;
                // The row's NesApiKey is used as the JWT token for NesAuth.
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
                // The supplier party is built from the selling account's details stored on the
                // row.
                var supplierParty = new PartyDto();
                supplierParty.TaxNumber = row.TaxNumber;
                // An 11-character tax number is handled as a person: family name in PartyName1 and
                // first name in PartyName2. Any other length puts the company Title in PartyName1.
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
                // The customer's tax number is InvoiceTaxNumber when it is present. When it is
                // null or empty, InvoiceTurkishIdentityNumber is used instead.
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
                    // The last word of the name becomes the family name, and everything left after
                    // removing that word becomes the first name, both upper-cased. "Ali Veli Kaya"
                    // gives KAYA and ALI VELI. A one-word name such as "Kaya" leaves the first
                    // name empty, so it becomes ".". Replace removes every occurrence of the last
                    // word, so "Can Can" also ends with ".".
                    string fullName = row.InvoiceFullName.Trim();
                    string familyName = fullName.Split(' ').Last().Trim();
                    string firstName = fullName.Replace(familyName, "").Trim().ToUpper();
                    familyName = familyName.ToUpper();
                    if (string.IsNullOrEmpty(firstName))
                    {
                        firstName = ".";
                    }
                    customerParty.PartyName1 = familyName;
                    customerParty.PartyName2 = firstName;
                }
                else
                {
                    // For company customers the full invoice name is used as is. It may still be
                    // replaced by the registered title after the e-invoice-user lookup.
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


                List<MarketPlaceOrderInvoiceLine> invoiceLines = new();
                // Lines are ordered by ItemId, so the UBL line numbers assigned later follow a
                // stable order.
                foreach (MarketPlaceOrderLineListDto item in row.OrderLines.OrderBy(x => x.ItemId))
                {
                    MarketPlaceOrderInvoiceLine invoiceLine = new MarketPlaceOrderInvoiceLine();
                    invoiceLine.Price = item.UnitPrice;
                    invoiceLine.ItemName = item.ProductName;
                    invoiceLine.Quantity = item.Quantity;
                    // For a normal sale the line amount is Quantity × UnitPrice, so 3 × 50 gives
                    // 150. VatRate is held as a fraction, and multiplying by 100 turns 0.2 into a
                    // percent of 20.
                    invoiceLine.LineExtensionAmount = item.Quantity * item.UnitPrice;
                    invoiceLine.QuantityUnitCode = "C62";
                    invoiceLine.KdvPercent = item.VatRate * 100;
                    invoiceLine.KdvPrice = item.VatPrice;
                    // For micro export the price is derived from the marketplace total, so a total
                    // of 150 for 3 items gives 50 each. The line's VAT percent and VAT amount are
                    // both set to zero.
                    if (row.MicroExport)
                    {
                        invoiceLine.Price = item.TotalPrice / item.Quantity;
                        invoiceLine.LineExtensionAmount = item.TotalPrice;
                        invoiceLine.KdvPercent = 0;
                        invoiceLine.KdvPrice = 0;
                    }
                    invoiceLines.Add(invoiceLine);
                }

                // The lookup decides whether the customer is a registered e-invoice user. That
                // result drives the profile, the party title and the receiver alias.
                IDataResult<EInvoiceUserResponse> einvoiceResponse = IsEinvoiceUser(customerParty.TaxNumber);
                if (!einvoiceResponse.Success)
                {
                    _tl.ShowWarningMessage(this, Text, einvoiceResponse.Message);
                    break;
                }
                EInvoiceUserResponse eInvoiceUser = einvoiceResponse.Data;
                // Registered users get their registered Title as PartyName1, replacing the name
                // built above. PartyName2, if one was set, is kept.
                if (eInvoiceUser.IsEInvoice)
                {
                    customerParty.PartyName1 = eInvoiceUser.Title;
                }
                DateTime faturaTarihi = row.InvoiceDate;
                MarketPlaceOrderInvoiceUBL model = new MarketPlaceOrderInvoiceUBL();
                // A new document number and a new GUID UUID are taken only when the row has no
                // EDocumentId and is not yet marked as sent. Otherwise the stored ID and ETTN are
                // reused, so a resend keeps the same document identity.
                if (Tools.getstring(row.EDocumentId) == string.Empty && !row.IsSend)
                {
                    // The serial is chosen from the row's archive, e-invoice and micro-export
                    // series, based on the user type, the date, the micro-export flag and
                    // MikroihracatEvraklarindaEvrakSeriFarklı. If no number can be obtained, the
                    // order is skipped.
                    IDataResult<DocumentSerialNumberDto> documentIdNumberResponse = GetDocumentIdNumber(eInvoiceUser.IsEInvoice, faturaTarihi, row.EASerialNumber, row.EFSerialNumber, row.EAMICROSerialNumber, MikroihracatEvraklarindaEvrakSeriFarklı, row.MicroExport);
                    if (!documentIdNumberResponse.Success)
                    {
                        continue;
                    }
                    DocumentSerialNumberDto documentIdNumber = documentIdNumberResponse.Data;
                    // The NESBU connector takes the full DocumentSerialNumber. Every other
                    // connector takes DocumentSerial.
                    if (row.eDocumentConnectorType == EDocumentConnectorTypes.NESBU)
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
                // A "KAMU" user type gives COMMERCIALKAMU. Otherwise a registered user gives
                // TEMELFATURA and everyone else gives EARSIVFATURA. The profile later decides the
                // payment means, the SEND_TYPE reference and the export document type.
                if (eInvoiceUser.Type == "KAMU")
                {
                    model.ProfileID = EDocumentProfileIDTypes.COMMERCIALKAMU;
                }
                else
                {
                    if (eInvoiceUser.IsEInvoice)
                    {
                        model.ProfileID = EDocumentProfileIDTypes.TEMELFATURA;
                    }
                    else
                    {
                        model.ProfileID = EDocumentProfileIDTypes.EARSIVFATURA;
                    }
                }
                // The same DateTime value supplies both the issue date and the issue time.
                model.IssueDate = faturaTarihi;
                model.IssueTime = faturaTarihi;

                model.InvoiceTypeCode = InvoiceCodeTypes.SATIS;

                // Micro-export orders replace the SATIS type code with IHRACKAYITLI.
                if (row.MicroExport)
                {
                    model.InvoiceTypeCode = InvoiceCodeTypes.IHRACKAYITLI;
                }
                model.DocumentCurrencyCode = "TRY";
                model.AccountingSupplierParty = accountingSupplierParty;
                model.AccountingCustomerParty = accountingCustomerParty;
                model.InvoiceLines = invoiceLines;
                // InvoiceDto copies its header from model. The lines and totals below are still
                // computed from model.InvoiceLines.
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
                // Public-sector invoices get one payment means with code "48". It uses the row's
                // IBAN as the payee account, in TRY.
                if (invoice.ProfileID == EDocumentProfileIDTypes.COMMERCIALKAMU)
                {
                    invoice.PaymentMeans = new List<PaymentMeansDto>();
                    PaymentMeansDto paymentMean = new PaymentMeansDto();
                    paymentMean.PaymentMeansCode = "48";
                    paymentMean.PayeeFinancialAccount = new FinancialAccountDto
                    {
                        CurrencyCode = "TRY",
                        ID = row.Iban.ToString()
                    };
                    invoice.PaymentMeans.Add(paymentMean);
                }
                invoice.OrderReference = new OrderRefenceDto
                {
                    ID = row.OrderNumber,
                    IssueDate = row.OrderCreatedDate
                };
                // The notes are added in order: the package number first, then the micro-export
                // delivery and origin notes, then any document descriptions.
                invoice.Note.Add("Paket No:" + row.PackageNumber.ToString());
                if (row.MicroExport)
                {
                    invoice.Note.Add("Teslim Şekli:DDP");
                    invoice.Note.Add("Menşei:TR");
                }
                #region Evrak Açıklamaları
                // When EvrakAciklamalariYaz is on, the descriptions are fetched by order number.
                // Each returned record adds ten notes, in field order. A failed lookup warns the
                // user and stops the batch.
                if (EvrakAciklamalariYaz)
                {
                    IDataResult<List<DocumentDescriptionsDto>> response = _mdl.EvrakAciklamaları(Tools.getstring(row.OrderNumber));
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response.Message);
                        break;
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
                #endregion
                // The model lines become UBL invoice lines numbered from 1. The counter satirNo is
                // separate from the outer throttle counter satirno.
                invoice.InvoiceLines = new();
                invoice.AdditionalDocumentReference = new();
                var satirNo = 1;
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

                    // Each line carries its own tax total, with one subtotal at that line's
                    // percent. The taxable amount is the line extension amount.
                    TaxTotalDto taxTotal = new TaxTotalDto();
                    taxTotal.TaxAmount = item.KdvPrice;
                    taxTotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxTotal.TaxSubtotal = new();
                    TaxSubtotalDto taxSubtotal = new TaxSubtotalDto();
                    taxSubtotal.TaxableAmount = invoiceLine.LineExtensionAmount;
                    taxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxSubtotal.TaxAmount = item.KdvPrice;
                    taxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxSubtotal.Percent = item.KdvPercent;
                    // Any line with a zero percent, not only a micro-export line, gets exemption
                    // code "301" with its reason text.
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
                // Archive invoices get an extra document reference with ID "ELEKTRONIK" and type
                // "SEND_TYPE", dated the same as the invoice.
                if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                {
                    DocumentReferenceDto documentReference = new DocumentReferenceDto();
                    documentReference.ID = "ELEKTRONIK";
                    documentReference.IssueDate = invoice.IssueDate;
                    documentReference.DocumentTypeCode = "SEND_TYPE";
                    invoice.AdditionalDocumentReference.Add(documentReference);
                }
                // The totals are the summed line amounts and summed VAT, rounded to 2 places by
                // Tools.Yuvarla. For example, lines of 150 and 100 with VAT of 30 and 20 give 250
                // for the line-extension and tax-exclusive totals and 300 for the tax-inclusive
                // and payable totals. Allowances and charges are always zero.
                MonetaryTotalDto summary = new MonetaryTotalDto();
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
                invoice.LegalMonetaryTotal = new();
                invoice.LegalMonetaryTotal = summary;
                // The document-level tax total uses the unrounded sums. Its single subtotal has
                // Percent set to 20 whatever the line rates are, and 0 with exemption "301" for
                // micro export.
                TaxTotalDto totalTax = new TaxTotalDto();
                totalTax.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                totalTax.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                totalTax.TaxSubtotal = new();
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
                // The serializer writes the XML into KaynakXmlUrl. The success result's Message is
                // used as the file's base name. If serialization fails, the order is skipped
                // without a message.
                UblTrService ublTrService = new UblTrService();
                var xmlResponse = ublTrService.InvoiceSerialize(invoice, KaynakXmlUrl);
                if (!xmlResponse.Success)
                {
                    continue;
                }
                string fileName = xmlResponse.Message + ".xml";
                // The path is plain concatenation, so KaynakXmlUrl must end with a directory
                // separator for the file to be found.
                string filepath = KaynakXmlUrl + fileName;
                SendEinvoiceRequest requestModel = new();
                requestModel.EDocumentConnectorType = _eDocumentConnectorType;
                requestModel.NesAuth = _nesAuth;
                requestModel.EDMAuth = _edmAuth;
                requestModel.File = File.ReadAllBytes(filepath);
                requestModel.FileName = fileName;
                // The receiver alias is the first alias returned by the lookup. When there are no
                // aliases it stays an empty string.
                string receiverAlias = string.Empty;
                if (eInvoiceUser.Aliases.Count > 0)
                {
                    receiverAlias = eInvoiceUser.Aliases[0].Name;
                }
                requestModel.SenderAlias = row.SenderAlias;
                requestModel.ReceiverAlias = receiverAlias;

                // chkDirektGonder sets direct sending here. The same box, inverted, becomes the
                // Draft flag of the stored record.
                requestModel.IsDirectSend = chkDirektGonder.Checked;
                requestModel.IsEInvoice = eInvoiceUser.IsEInvoice;
                IDataResult<SendEinvoiceResponse> responseEinvoice = _connectorService.SendEinvoice(requestModel);
                // Only for the ELOGO connector, a successful send replaces model.ID with the
                // number the connector returns. The stored record and the TrendyolInvoiceLink call
                // then use that number.
                if (row.eDocumentConnectorType == EDocumentConnectorTypes.ELOGO)
                {
                    if (responseEinvoice.Success)
                    {
                        model.ID = responseEinvoice.Data.DocumentNumber;
                    }
                }
                #endregion

                #region PDF Dosyası Alma
                // Rows already marked IsSend or IsSuccess have gone through the send call above as
                // well. This branch only downloads the PDF and stores no invoice record or log.
                if (row.IsSend || row.IsSuccess)
                {
                    #region PdfFile
                    EinvoiceFileExportRequest requestExport = new();
                    requestExport.EDocumentConnectorType = _eDocumentConnectorType;
                    requestExport.NesAuth = _nesAuth;
                    requestExport.EDMAuth = _edmAuth;
                    if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        requestExport.EDocumentType = EDocumentTypes.ARCHIVEINVOICE;
                    }
                    else
                    {
                        requestExport.EDocumentType = EDocumentTypes.SALESINVOICE;
                    }
                    requestExport.ExportType = EDocumentFileExportTypes.PDF;
                    requestExport.UUID = model.UUID;
                    int sayac = 0;
                    IDataResult<EinvoiceFileExportResponse> responseExport;
                    // Up to 11 attempts are made with no delay between them. Attempts 1 to 10
                    // retry on failure, and the 11th failure shows the error and leaves the loop.
                    while (true)
                    {
                        sayac++;
                        responseExport = _connectorService.GetEInvoiceFileExport(requestExport);
                        if (!responseExport.Success)
                        {
                            if (sayac > 10)
                            {
                                _tl.ShowErrorMessage(this, Text, responseExport.Message);
                                break;
                            }
                            continue;
                        }
                        break;
                    }
                    // The export path is built by plain concatenation: txtExportFile.Text, then
                    // the UUID, then the returned extension. The folder text needs a trailing
                    // separator.
                    string fileExportPath = txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;
                    File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);
                    #endregion
                }
                #endregion
                #region ElektronikMarketPlaceInvoice
                else
                {
                    // The stored record has IsSend set to true and IsSuccess set to the send
                    // result, with the connector's message as Description. Draft is the inverse of
                    // the direct-send box. The returned Message is parsed by Tools.Tamsayi as the
                    // new record's id, which the log entries use.
                    SendMarketPlaceInvoiceRequest parameter = new SendMarketPlaceInvoiceRequest();
                    parameter.EDocumentType = model.ProfileID;
                    parameter.EDocumentId = model.ID;
                    parameter.EDocumentConnectorType = _eDocumentConnectorType;
                    parameter.ETTN = Tools.getguid(model.UUID);
                    parameter.InvoiceDate = model.IssueDate.Date;
                    parameter.MarketPlaceOrderId = row.Id;
                    parameter.IsSend = true;
                    parameter.MNG = false;
                    parameter.Draft = !Tools.getbool(chkDirektGonder.Checked); //Taslak  
                    parameter.IsSuccess = responseEinvoice.Success;
                    parameter.Description = Tools.getstring(responseEinvoice.Message);
                    Result responseMarketPlaceInvoice = SendMarketPlaceInvoice(parameter);
                    // A failed send is logged with Tip 1 against the new record. The order then
                    // stops here, so no PDF is fetched and TrendyolInvoiceLink is not called.
                    if (!responseEinvoice.Success)
                    {
                        parameter.Tip = 1;
                        parameter.MarketPlaceInvoiceId = Tools.Tamsayi(responseMarketPlaceInvoice.Message);
                        Result responseEinvoiceLogs = SendMarketPlaceInvoiceLog(parameter);

                        continue;
                    }

                    #region PdfFile
                    EinvoiceFileExportRequest requestExport = new();
                    requestExport.EDocumentConnectorType = _eDocumentConnectorType;
                    requestExport.NesAuth = _nesAuth;
                    requestExport.EDMAuth = _edmAuth;
                    if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        requestExport.EDocumentType = EDocumentTypes.ARCHIVEINVOICE;
                    }
                    else
                    {
                        requestExport.EDocumentType = EDocumentTypes.SALESINVOICE;
                    }
                    requestExport.ExportType = EDocumentFileExportTypes.PDF;
                    requestExport.UUID = model.UUID;
                    // This uses the same 11-attempt retry. On the final failure it logs Tip 2 with
                    // the export message. exportFailed is needed because break only leaves the
                    // inner while loop, so without it the code would go on to write a missing
                    // file.
                    int sayac = 0;
                    bool exportFailed = false;
                    IDataResult<EinvoiceFileExportResponse> responseExport;
                    while (true)
                    {
                        sayac++;
                        responseExport = _connectorService.GetEInvoiceFileExport(requestExport);
                        if (!responseExport.Success)
                        {
                            if (sayac > 10)
                            {
                                parameter.Tip = 2;
                                parameter.MarketPlaceInvoiceId = Tools.Tamsayi(responseMarketPlaceInvoice.Message);
                                parameter.Description = Tools.getstring(responseExport.Message);
                                Result responseEinvoiceLogs = SendMarketPlaceInvoiceLog(parameter);
                                exportFailed = true;
                                break;
                            }
                            continue;
                        }
                        break;
                    }
                    if (exportFailed)
                    {
                        continue;
                    }
                    string fileExportPath = txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;
                    File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);
                    #endregion
                }
                #endregion

                // This is reached by every order that was not skipped, including rows in the
                // IsSend or IsSuccess branch. It passes the UUID, the final document ID, the
                // package number and the row's credentials.
                TrendyolInvoiceLink(model.UUID, row.OrderNumber, row.PackageNumber, model.ID,
                                    row.ApiKey, row.ApiSecret, row.MarketPlaceType,
                                    row.MerchantId, row.InvoiceDate);

                #region Loading
                // After 99 completed orders the handler sleeps one second before the counter
                // resets at the top of the loop.
                satirno++;
                if (satirno == 100)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                // The progress text shows the first date as dd.MM.yyyy, the position of this
                // completed order and the number of selected rows, for example "first-date/5/40".
                // The selected count is recomputed on every order.
                Loading.Description($"{dtIlkTarih.DateTime.ToString("dd.MM.yyyy")}/{rowNumber}/{_dataOrderListEFatura.Where(x => x.Sec).Count()}");
                rowNumber++;
                #endregion
            }

            // The loading overlay is closed whether the loop finished or was ended by break.
            Loading.Close();
        }
    }
}
