/*
 * Builds and sends e-invoices for the marketplace orders selected in the export list, one order at
 * a time. For each selected row it re-reads the order from its marketplace and skips orders that
 * are already invoiced, unpacked or fail a check. It then builds the supplier and customer
 * parties, the lines and the totals into an InvoiceDto, writes that to a UBL XML file and sends
 * the file through the row's e-document connector. The row's connector type and credentials go
 * into form fields, which the send and PDF-export requests read later in the same iteration. After
 * sending, it records the outcome, downloads the invoice PDF with retries, saves it to the export
 * folder and passes the invoice identity to TrendyolInvoiceLink.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.DataProcessing;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraSpreadsheet.Services;
using Reel.Application.Interfaces;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Dtos.Products;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using BririLix.SharedForms;
using ZallaNix;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;




namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : RibbonForm
    {
     
        /// <summary>
        /// Processes every row of _dataOrderListEIhracat whose Sec flag is true. Although declared
        /// async, it contains no await, so it runs to completion synchronously on the calling
        /// thread, including its Thread.Sleep pauses. A failed e-invoice user lookup or a failed
        /// description lookup returns from the whole method, so later rows are not processed. Most
        /// other failures skip only the current row.
        /// </summary>
        async Task EIhracatFaturaOlusturAsync()
        {
            try
            {
               // The loading overlay stays up for the whole loop and is closed only after the last
               // row. Each processed row updates its description text.
               Loading.Show(Utilities.Oturum.o, this);

                // satirno is a throttle counter that counts rows reaching the end of the loop
                // body. Once it reaches 100, the thread sleeps one second and the counter is reset
                // here on the next pass. rowNumber is only the progress position shown to the
                // user.
                int satirno = 1;
                int rowNumber = 1;
                foreach (var row in _dataOrderListEIhracat.Where(x => x.Sec == true))
                {
                    // Resets the throttle counter after the pause taken at the bottom of the loop.
                    // A pause therefore happens once for every 99 rows that complete.
                    if (satirno == 100)
                    {
                        satirno = 1;
                    }

                    // A fresh set of marketplace service objects and a new manager are created for
                    // every row. The manager receives all of them and picks one by the
                    // MarketPlaceType in the request.
                    var hepsiburada = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();
                    var trendyol = new Reel.Infrastructure.MarketPlaces.TrendyolService();
                    var n11 = new Reel.Infrastructure.MarketPlaces.N11Service();
                    var pazarama = new Reel.Infrastructure.MarketPlaces.PazaramaService();
                    var ideasoft = new Reel.Infrastructure.MarketPlaces.IdeaSoftService();
                    var ciceksepeti = new Reel.Infrastructure.MarketPlaces.CicekSepetiService();
                    var shopify = new Reel.Infrastructure.MarketPlaces.ShopifyService();
                    var ikas = new Reel.Infrastructure.MarketPlaces.IkasService();
                    var idefix = new Reel.Infrastructure.MarketPlaces.IdefixService();
                    var koctas = new Reel.Infrastructure.MarketPlaces.KoctasService();
                    var pttavm = new Reel.Infrastructure.MarketPlaces.PttAvmService();

                    var modell = new MarketPlaceManagementManager(hepsiburada, trendyol, n11, pazarama, ideasoft, ciceksepeti, shopify, ikas, idefix, koctas, pttavm);

                    // Re-reads the order live from its marketplace, using the stored order number,
                    // package number and order id. The row's own merchant credentials authenticate
                    // the call, so the decisions below use the marketplace's current state rather
                    // than the stored list.
                    var parameterGetOrder = new GetByOrderNumberParameter();
                    parameterGetOrder.MarketPlaceType = (MarketPlaceTypes)row.MarketPlaceType;
                    parameterGetOrder.OrderParameter = new OrderParameter() { OrderNumber = row.OrderNumber, PaketNumber = row.PackageNumber,OrderId = row.OrderId };
                    parameterGetOrder.User = new UserDto() { MerchantId = row.MerchantId, ApiKey = row.ApiKey, ApiSecret = row.ApiSecret  };
                    var responseOrderUpdate = modell.GetByOrderNumber(parameterGetOrder);

                    // The row is skipped silently when the marketplace lookup fails.
                    if (responseOrderUpdate.Success == false)
                    {
                        continue;
                    }

                    var orderUpdate = responseOrderUpdate.Data;

                    // A non-empty invoice link means the marketplace already has an invoice for
                    // this order, so no second one is issued.
                    if (orderUpdate.InvoiceLink.getstring()!=string.Empty)
                    {
                        continue;
                    }

                    // Orders the marketplace still reports as "UnPacked" are left for a later run.
                    if (orderUpdate.Statu == "UnPacked")
                    {
                        continue;
                    }

                    // When the stored row has no package number, it takes the one the marketplace
                    // returned. This value is then used in the _mdl.BolmeKontrol check, the "Paket
                    // No" note and the TrendyolInvoiceLink call.
                    if (row.PackageNumber==string.Empty)
                    {
                        row.PackageNumber = orderUpdate.PackageNumber;
                    }

                    // A _mdl check keyed by order and package number. On failure its message is
                    // shown to the user and only this row is skipped.
                    var responseBolme = _mdl.BolmeKontrol(row.OrderNumber.getstring(), row.PackageNumber.getstring());
                    if (responseBolme.Success == false)
                    {
                        _tl.ShowWarningMessage(this, Text, responseBolme.Message);
                        continue;
                    }

                    // These form-level fields are overwritten per row. The send request and both
                    // PDF-export requests below read them, so each order is sent with its own
                    // connector and its own NES token or EDM user name and password.
                    _eDocumentConnectorType = row.eDocumentConnectorType;
                    _applicationKey = row.NesApiKey;
                    _nesAuth = new NesAuth() { JwtToken = _applicationKey };
                    _edmAuth = new EDMAuth() { UserName = row.Username, Password = row.Password };

                    var supplierParty = new PartyDto();

                    supplierParty.TaxNumber = row.TaxNumber;

                    // A tax number of exactly 11 characters is handled as a person, with family
                    // and first name in separate name fields. Any other length uses the company
                    // title as the single name.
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

                    // The buyer's tax number is preferred. When it is null or empty, the personal
                    // identity number is used instead.
                    if (string.IsNullOrEmpty(row.InvoiceTaxNumber))
                    {
                        customerParty.TaxNumber = row.InvoiceTurkishIdentityNumber;
                    }
                    else
                    {
                        customerParty.TaxNumber = row.InvoiceTaxNumber;
                    }

                    // For an 11-character number, the last word of the full name becomes the
                    // family name and the rest becomes the first name. Example: "AYSE KAYA" gives
                    // family "KAYA" and first "AYSE". A one-word name such as "KAYA" leaves the
                    // first name empty, so "." is used to keep that field non-empty.
                    if (customerParty.TaxNumber.Length == 11)
                    {
                        string fullName = row.InvoiceFullName;
                        string familyName = fullName.Split(' ').Last().Trim().ToUpper();
                        string firstName = fullName.Replace(familyName, "").Trim().ToUpper();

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

                    var invoiceLines = new List<MarketPlaceOrderInvoiceLine>();

                    // Lines are ordered by ItemId so the line numbers assigned later follow a
                    // stable order.
                    foreach (var item in row.OrderLines.OrderBy(x=>x.ItemId))
                    {
                        var invoiceLine = new MarketPlaceOrderInvoiceLine();
                        invoiceLine.Price = item.UnitPrice;
                        invoiceLine.ItemName = item.ProductName;
                        invoiceLine.Quantity = item.Quantity;
                        // Normal lines use the unit price and the VAT from the order line.
                        // Example: Quantity 2 at UnitPrice 50 gives an extension of 100, and a
                        // VatRate of 0.20 becomes a KdvPercent of 20. "C62" is the UN/ECE unit
                        // code used here for every line.
                        invoiceLine.LineExtensionAmount = item.Quantity * item.UnitPrice;
                        invoiceLine.QuantityUnitCode = "C62";
                        invoiceLine.KdvPercent = item.VatRate * 100;
                        invoiceLine.KdvPrice = item.VatPrice;

                        // Micro-export lines are priced from the line total and carry no VAT.
                        // Example: TotalPrice 120 with Quantity 2 gives a Price of 60, an
                        // extension of 120, and both KdvPercent and KdvPrice at 0.
                        if (row.MicroExport)
                        {
                            invoiceLine.Price = item.TotalPrice / item.Quantity;
                            invoiceLine.LineExtensionAmount = (item.TotalPrice);
                            invoiceLine.KdvPercent = 0;
                            invoiceLine.KdvPrice = 0;
                        }

                        invoiceLines.Add(invoiceLine);
                    }



                    // Looks up the buyer's tax number to learn whether the buyer is a registered
                    // e-invoice user, its type and its aliases. A failure shows a warning and ends
                    // the whole run, not just this row.
                    var einvoiceResponse = IsEinvoiceUser(customerParty.TaxNumber);

                    if (einvoiceResponse.Success == false)
                    {
                        _tl.ShowWarningMessage(this, Text, einvoiceResponse.Message);
                        return;
                    }
                    var eInvoiceUser = einvoiceResponse.Data;

                    var faturaTarihi = row.InvoiceDate;
                    var model = new MarketPlaceOrderInvoiceUBL();

                    // A new document number and a new UUID (ETTN) are drawn only for a row with no
                    // stored document id that has not been sent. Otherwise the stored id and ETTN
                    // are reused, so a resend keeps the same invoice identity.
                    if (row.EDocumentId.getstring() == string.Empty && row.IsSend == false)
                    {
                        // GetDocumentIdNumber picks the number from the row's e-archive, e-invoice
                        // or micro-export series, according to the buyer's e-invoice status and
                        // the micro-export settings. When no number can be obtained, the row is
                        // skipped.
                        var documentIdNumberResponse = GetDocumentIdNumber(eInvoiceUser.IsEInvoice, faturaTarihi, row.EASerialNumber, row.EFSerialNumber, row.EAMICROSerialNumber, this.MikroihracatEvraklarindaEvrakSeriFarklı, row.MicroExport);

                        if (documentIdNumberResponse.Success == false)
                        {
                            continue;
                        }
                        var documentIdNumber = documentIdNumberResponse.Data;

                        // The EasyDrive connector takes the DocumentSerialNumber form of the
                        // number, while every other connector takes DocumentSerial.
                        if (row.eDocumentConnectorType == EDocumentConnectorTypes.EasyDrive)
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
                        model.ID = row.EDocumentId.getstring();
                        model.UUID = row.ETTN;
                    }

                    var accountingSupplierParty = new SupplierPartyDto();
                    accountingSupplierParty.Party = supplierParty;

                    var accountingCustomerParty = new CustomerPartyDto();
                    accountingCustomerParty.Party = customerParty;


                    // Profile choice: a buyer of type "KAMU" gets EKAMU; other registered
                    // e-invoice users get TICARIFATURA; everyone else gets EARSIVFATURA. This
                    // profile later decides the payment means, the send-type reference and the
                    // export document type.
                    if (eInvoiceUser.Type == "KAMU")
                    {
                        model.ProfileID = EDocumentProfileIDTypes.EKAMU;
                    }
                    else
                    {
                        if (eInvoiceUser.IsEInvoice)
                        {
                            model.ProfileID = EDocumentProfileIDTypes.TICARIFATURA;
                        }
                        else
                        {
                            model.ProfileID = EDocumentProfileIDTypes.EARSIVFATURA;
                        }

                    }

                    // Both the issue date and the issue time are taken from the same invoice
                    // DateTime.
                    model.IssueDate = faturaTarihi;
                    model.IssueTime = faturaTarihi;
                    model.InvoiceTypeCode = InvoiceCodeTypes.SATIS;

                    // Micro-export orders change the invoice type from SATIS to IHRACKAYITLI.
                    if (row.MicroExport)
                    {
                        model.InvoiceTypeCode = InvoiceCodeTypes.IHRACKAYITLI;
                    }

                    // All amounts in the document are stated in TRY, and every currency id below
                    // copies this code.
                    model.DocumentCurrencyCode = "TRY";
                    model.AccountingSupplierParty = accountingSupplierParty;
                    model.AccountingCustomerParty = accountingCustomerParty;
                    model.InvoiceLines = invoiceLines;

                    // The working model is copied into the InvoiceDto, which is the object the UBL
                    // serializer consumes. LineCountNumeric comes from the number of model lines
                    // built above.
                    var invoice = new InvoiceDto();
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

                    // Only EKAMU invoices carry a payment means, with code "48" and the row's IBAN
                    // as the payee account in TRY.
                    if (invoice.ProfileID==EDocumentProfileIDTypes.EKAMU)
                    {
                        invoice.PaymentMeans = new List<PaymentMeansDto>();

                        var paymentMean = new PaymentMeansDto();
                        paymentMean.PaymentMeansCode = "48";
                        paymentMean.PayeeFinancialAccount = new FinancialAccountDto() { CurrencyCode = "TRY", ID = row.Iban.ToString() };
                        invoice.PaymentMeans.Add(paymentMean);
                    }
                    
                    // The order number and order date become the invoice's order reference. The
                    // package and cargo numbers are added as free-text notes.
                    invoice.OrderReference = new OrderRefenceDto() { ID = row.OrderNumber, IssueDate = row.OrderCreatedDate };
                    invoice.Note.Add("Paket No:" + row.PackageNumber.ToString());
                    invoice.Note.Add("Kargo No:" + row.CargoTrackingNumber.ToString());

                    // Micro-export invoices also note DDP delivery terms and Turkish origin.
                    if (row.MicroExport)
                    {
                        invoice.Note.Add("Teslim Şekli:DDP");
                        invoice.Note.Add("Menşei:TR");
                    }
                 
                    // When document descriptions are enabled, they are loaded for the order and
                    // added as notes. Each returned item adds exactly ten notes, empty ones
                    // included. A failed lookup shows a warning and ends the whole run.
                    if (EvrakAciklamalariYaz)
                    {
                        var response = _mdl.EvrakAciklamaları(row.OrderNumber.getstring());
                        if (response.Success == false)
                        {
                            _tl.ShowWarningMessage(this, Text, response.Message);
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
                    // satirNo numbers the UBL lines of this invoice from 1. It is separate from
                    // the satirno throttle counter of the outer loop.
                    int satirNo = 1;
                    foreach (var item in model.InvoiceLines)
                    {
                        var invoiceLine = new InvoiceLineDto();
                        invoiceLine.ID = satirNo.ToString();
                        invoiceLine.InvoicedQuantity = item.Quantity;
                        invoiceLine.InvoicedQuantityUnit = item.QuantityUnitCode;
                        invoiceLine.LineExtensionAmount = item.LineExtensionAmount;
                        invoiceLine.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                        invoiceLine.Price = item.Price;
                        invoiceLine.PriceCurrencyID = invoice.DocumentCurrencyCode;
                        invoiceLine.ItemName = item.ItemName;

                        // Each line gets its own tax total with a single VAT subtotal. The taxable
                        // amount equals the line extension amount, and the tax amount equals the
                        // line's KdvPrice.
                        var taxTotal = new TaxTotalDto();
                        taxTotal.TaxAmount = item.KdvPrice;
                        taxTotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        taxTotal.TaxSubtotal = new List<TaxSubtotalDto>();

                        var taxSubtotal = new TaxSubtotalDto();
                        taxSubtotal.TaxableAmount = invoiceLine.LineExtensionAmount;
                        taxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                        taxSubtotal.TaxAmount = item.KdvPrice;
                        taxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        taxSubtotal.Percent = item.KdvPercent;

                        // Any zero-rate line, micro-export or not, is marked with exemption code
                        // "301" and its reason text.
                        if (taxSubtotal.Percent==0)
                        {
                            taxSubtotal.TaxExemptionReasonCode = "301";
                            taxSubtotal.TaxExemptionReason = "301 - 11/1-a Mal ihracatı";
                        }

                        // Every subtotal is filed under the same VAT scheme name and tax type code
                        // "0015".
                        taxSubtotal.TaxCategory = new TaxCategoryDto();
                        taxSubtotal.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                        taxSubtotal.TaxCategory.TaxSchemeTaxTypeCode = "0015";

                        taxTotal.TaxSubtotal.Add(taxSubtotal);

                        invoiceLine.TaxTotal = taxTotal;

                        invoice.InvoiceLines.Add(invoiceLine);

                        satirNo++;
                    }

                    // E-archive invoices get an extra document reference with ID "ELEKTRONIK" and
                    // type "SEND_TYPE", dated with the invoice's issue date.
                    if (model.ProfileID== EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        var documentReference = new DocumentReferenceDto();
                        documentReference.ID = "ELEKTRONIK";
                        documentReference.IssueDate = invoice.IssueDate;
                        documentReference.DocumentTypeCode = "SEND_TYPE";
                        invoice.AdditionalDocumentReference.Add(documentReference);
                    }

                    // Header totals are summed from the model lines and rounded to 2 decimals with
                    // Yuvarla. Example: lines of 100 and 50 with VAT of 20 and 10 give a
                    // LineExtension and TaxExclusive of 150, and a TaxInclusive and Payable of
                    // 180. Allowances and charges are always 0.
                    var summary = new MonetaryTotalDto();
                    var matrah = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                    var toplamVergi = model.InvoiceLines.Sum(x => x.KdvPrice);
                    summary.LineExtensionAmount = matrah.Yuvarla(2);
                    summary.TaxExclusiveAmount = matrah.Yuvarla(2);
                    summary.TaxInclusiveAmount = (matrah + toplamVergi).Yuvarla(2);
                    summary.PayableAmount = (matrah + toplamVergi).Yuvarla(2);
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

                    // The document-level tax total repeats the line sums without rounding in a
                    // single subtotal. Its percent is fixed at 20 whatever the line rates are;
                    // only micro-export switches it to 0 with exemption 301.
                    var totalTax = new TaxTotalDto();
                    totalTax.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                    totalTax.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    totalTax.TaxSubtotal = new List<TaxSubtotalDto>();

                    var totalTaxSubtotal = new TaxSubtotalDto();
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

                    var totalTaxes = new List<TaxTotalDto>();
                    totalTaxes.Add(totalTax);

                    invoice.TaxTotal = totalTaxes;

                    // The invoice is serialized to XML under KaynakXmlUrl. The response Message
                    // carries the base file name. A failed serialization skips the row before
                    // anything is sent.
                    var ublTrService = new Reel.Infrastructure.UblTrServices.UblTrService();
                    var xmlResponse = ublTrService.InvoiceSerialize(invoice, KaynakXmlUrl);

                    if (xmlResponse.Success == false)
                    {
                        continue;
                    }

                    // The path is built by plain string concatenation, so KaynakXmlUrl must
                    // already end with a directory separator.
                    string fileName = xmlResponse.Message + ".xml";
                    string filepath = KaynakXmlUrl + fileName;

                    // The send request carries the XML bytes read back from disk, plus the
                    // connector type and credentials stored for this row.
                    var requestModel = new SendEinvoiceRequest();
                    requestModel.EDocumentConnectorType = this._eDocumentConnectorType;
                    requestModel.NesAuth = this._nesAuth;
                    requestModel.EDMAuth = this._edmAuth;
                    requestModel.File = System.IO.File.ReadAllBytes(filepath);
                    requestModel.FileName = fileName;

                    string receiverAlias = string.Empty;

                    // The first alias of the buyer is used as the receiver alias. A buyer with no
                    // aliases gets an empty alias.
                    if (eInvoiceUser.Aliases.Count > 0)
                    {
                        receiverAlias = eInvoiceUser.Aliases[0].Name;
                    }
                    requestModel.SenderAlias = row.SenderAlias;
                    requestModel.ReceiverAlias = receiverAlias;
                    // The "direct send" checkbox decides whether the connector sends at once. The
                    // same checkbox, inverted, becomes the Draft flag in the stored record.
                    requestModel.IsDirectSend = chkDirektGonder.Checked;
                    requestModel.IsEInvoice = eInvoiceUser.IsEInvoice;

                    // The outcome is not checked here. The branches below use it to log a failure
                    // or to take a connector-assigned number.
                    var responseEinvoice = _connectorService.SendEinvoice(requestModel);

                    // With the EFaturaOIB connector, a successful send returns the official
                    // document number. That number replaces model.ID, so the stored record and the
                    // invoice link use it.
                    if (row.eDocumentConnectorType==EDocumentConnectorTypes.EFaturaOIB)
                    {
                        if (responseEinvoice.Success)
                        {
                            model.ID = responseEinvoice.Data.DocumentNumber;
                        }
                    }

                    // A row already marked as sent or successful only has its PDF downloaded
                    // again; no new invoice record is written. The loop retries with no delay.
                    // Since sayac counts from 1 and fails when above 10, the error is shown after
                    // the eleventh failed attempt.
                    if (row.IsSend == true || row.IsSuccess == true)
                    {
                        var requestExport = new EinvoiceFileExportRequest();
                        requestExport.EDocumentConnectorType = this._eDocumentConnectorType;
                        requestExport.NesAuth = this._nesAuth;
                        requestExport.EDMAuth = this._edmAuth;

                        if (model.ProfileID== EDocumentProfileIDTypes.EARSIVFATURA)
                        {
                            requestExport.EDocumentType =  EDocumentTypes.EARSIVFATURA;
                        }
                        else
                        {
                            requestExport.EDocumentType = EDocumentTypes.FATURA;
                        }
                        
                        requestExport.ExportType = EDocumentFileExportTypes.PDF;
                        requestExport.UUID = model.UUID;

                        int sayac = 0;
                        IDataResult<EinvoiceFileExportResponse> responseExport;

                        while (true)
                        {
                            sayac++;
                            responseExport = _connectorService.GetEInvoiceFileExport(requestExport);

                            if (responseExport.Success)
                            {
                                break;
                            }

                            if (sayac>10)
                            {
                                _tl.ShowErrorMessage(this, this.Text, responseExport.Message);
                                break;
                            }

                            Loading.Description("1 Fatura Pdf İndirme Tekara OrderNumber" + row.OrderNumber + " Sayac  " + sayac.ToString() + " Tarih " + row.OrderCreatedDate);
                        }

                        // The PDF is written to the folder typed in txtExportFile, named from the
                        // returned UUID and file extension. The folder text must end with a
                        // separator.
                        string fileExportPath = txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;
                        System.IO.File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);
                    }
                    else
                    {
                        // Records the invoice against the marketplace order id: profile, number,
                        // ETTN, issue date and whether the send succeeded, with the send message
                        // as its description. The record's id comes back in the response Message
                        // and is read with Tamsayi for the log entries below.
                        var parameter = new SendMarketPlaceInvoiceRequest();
                        parameter.EDocumentType = model.ProfileID;
                        parameter.EDocumentId = model.ID;
                        parameter.EDocumentConnectorType = this._eDocumentConnectorType;
                        parameter.ETTN = model.UUID.getguid();
                        parameter.InvoiceDate = model.IssueDate.Date;
                        parameter.MarketPlaceOrderId = row.Id;
                        parameter.IsSend = true;
                        parameter.MNG = false;
                        parameter.Draft = !chkDirektGonder.Checked.getbool();
                        parameter.IsSuccess = responseEinvoice.Success;
                        parameter.Description = responseEinvoice.Message.getstring();

                        var responseMarketPlaceInvoice = SendMarketPlaceInvoice(parameter);

                        // A failed send is logged with Tip 1 against the stored record, and the
                        // row is skipped before any PDF download.
                        if (responseEinvoice.Success == false)
                        {
                            parameter.Tip = 1; //Fatura ERP Gönderme
                            parameter.MarketPlaceInvoiceId = responseMarketPlaceInvoice.Message.Tamsayi();
                            var responseEinvoiceLogs = SendMarketPlaceInvoiceLog(parameter);
                            continue;
                        }

                        var requestExport = new EinvoiceFileExportRequest();
                        requestExport.EDocumentConnectorType = this._eDocumentConnectorType;
                        requestExport.NesAuth = this._nesAuth;
                        requestExport.EDMAuth = this._edmAuth;

                        if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                        {
                            requestExport.EDocumentType = EDocumentTypes.EARSIVFATURA;
                        }
                        else
                        {
                            requestExport.EDocumentType = EDocumentTypes.FATURA;
                        }

                        requestExport.ExportType = EDocumentFileExportTypes.PDF;
                        requestExport.UUID = model.UUID;

                        int sayac = 0;
                        IDataResult<EinvoiceFileExportResponse> responseExport;
                        bool exportFailed = false;
                        // Download retry loop: each failure up to the tenth attempt updates the
                        // progress text and waits one second. The eleventh failure logs a Tip 2
                        // entry with the export message and marks the row as failed, so it skips
                        // the file write and the invoice link.
                        while (true)
                        {
                            sayac++;

                            bool FaturaIndir = false;

                            responseExport = _connectorService.GetEInvoiceFileExport(requestExport);
                            if (responseExport.Success == false)
                            {
                                if (sayac <= 10)
                                {
                                    Loading.Description("2 Fatura Pdf İndirme Tekara OrderNumber" + row.OrderNumber + " Sayac  " + sayac.ToString() + " Tarih " + row.OrderCreatedDate);
                                    System.Threading.Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    parameter.Tip = 2;
                                    parameter.MarketPlaceInvoiceId = responseMarketPlaceInvoice.Message.Tamsayi();
                                    parameter.Description = responseExport.Message.getstring();
                                    var responseEinvoiceLogs = SendMarketPlaceInvoiceLog(parameter);
                                    exportFailed = true;
                                    break;
                                }
                            }
                            else
                            {
                                FaturaIndir = true;
                            }

                            // A successful download always breaks out here, so the loop ends
                            // either on success or through the failure path above.
                            if (FaturaIndir == true)
                            {
                                break;
                            }
                            else
                            {
                                _tl.ShowErrorMessage(this, this.Text, "Fatura Yükleme Son Deneme Hata Var !!");
                                sayac = 0;
                            }
                        }

                        if (exportFailed)
                        {
                            continue;
                        }

                        // Same naming rule as the re-download branch: export folder, then UUID,
                        // then file extension.
                        string fileExportPath = txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;
                        System.IO.File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);

                        // With document descriptions enabled, the PDF is also stored as an
                        // attachment under table "MarketPlaceInvoices", keyed by the invoice UUID.
                        // model.UUID is then replaced by the Message of the save response, and
                        // that value is what TrendyolInvoiceLink receives.
                        if (EvrakAciklamalariYaz)
                        {
                            var attachmentFileSaveParameter = new AttachmentFileSaveDto();
                            attachmentFileSaveParameter.Description = "MarketPlaceInvoices";
                            attachmentFileSaveParameter.Extension = ".pdf";
                            attachmentFileSaveParameter.FileContent = responseExport.Data.FileContent;
                            attachmentFileSaveParameter.TableId = requestExport.UUID;
                            attachmentFileSaveParameter.TableName = "MarketPlaceInvoices";

                            var responseAttachmentFileSave = AttachmentFileSave(attachmentFileSaveParameter);
                            model.UUID = responseAttachmentFileSave.Message.ToString();
                        }
                    }
                    // Reached by every row that was not skipped in either branch. It passes the
                    // invoice UUID, number and date, together with the order, package, marketplace
                    // type and credentials.
                    TrendyolInvoiceLink(model.UUID, row.OrderNumber, row.PackageNumber, model.ID, row.ApiKey, row.ApiSecret, row.MarketPlaceType, row.MerchantId, row.InvoiceDate);

                    // Counts completed rows for the throttle. At 100, the thread sleeps one
                    // second, and the counter is reset at the top of the next pass.
                    satirno++;
                    if (satirno == 100)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }

                    // Progress shows the order date, this row's position and the current number of
                    // selected rows, for example "date/3/10". Skipped rows do not advance
                    // rowNumber.
                    Loading.Description($"{row.OrderCreatedDate.ToString("dd.MM.yyyy")}/{rowNumber.ToString()}/{_dataOrderListEIhracat.Where(x => x.Sec == true).Count().ToString()}");
                    rowNumber++;
                }
                Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception ends the loop. The exception text is shown on the overlay, and the
                // list button handler is invoked with null arguments.
                Loading.Description("Tekrar Fatura Kesimi Başlatılıyor " + ex.getstring());
                btnListele_ItemClick(null, null);                
            }
        }

     
    }
}
