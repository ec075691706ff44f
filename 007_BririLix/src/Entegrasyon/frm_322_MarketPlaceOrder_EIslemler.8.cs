/*
 * Issues e-export (micro-export) invoices for every selected row in _dataOrderListEIhracat, one
 * order at a time, inside a single ribbon button handler. For each row it re-reads the order from
 * its marketplace and skips orders that already have an invoice link or are still unpacked. It
 * then builds supplier, customer and line data, asks IsEinvoiceUser which profile applies, and
 * gets a new document number or reuses the stored one. From that it fills a UBL InvoiceDto,
 * serializes it to XML under KaynakXmlUrl, and sends it through _connectorService. It then
 * downloads the HTML rendering, records the result with SendMarketPlaceInvoice and its log, and
 * finishes with TrendyolInvoiceLink. The form fields _eDocumentConnectorType, _applicationKey,
 * _nesAuth and _edmAuth are overwritten per row before any connector call, so each order is sent
 * with its own credentials.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using Reel.Infrastructure.MarketPlaces;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Reel.Infrastructure.UblTrServices;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs the whole batch on the UI thread, apart from its awaits-free body, and reloads the
        /// list through btnListeleEIhracat_ItemClick once the loop ends or an exception is caught.
        /// The early returns inside the loop skip that reload.
        /// </summary>
        private async void btnEIhracatFaturaOlustur_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The loading form stays open for the whole batch, and its Description is updated
                // with progress and retry text as rows are processed.
                SharedForms.Loading.Show(Utilities.Oturum.o,this);
                // satirno counts only rows that reach the end of the loop body, because every
                // continue skips its increment. When it reaches 100 the handler sleeps one second,
                // and the next iteration resets it to 1.
                int satirno = 1;
                int rowNumber = 1;
                // Only rows ticked with Sec are processed. rowNumber also grows only for rows that
                // complete, so the progress text can lag behind the selected total when rows are
                // skipped.
                foreach (var row in _dataOrderListEIhracat.Where(x => x.Sec == true))
                {
                    if (satirno == 100)
                    {
                        satirno = 1;
                    }

                  
                    // A fresh set of marketplace services and a management manager is built for
                    // every row. GetByOrderNumber is then called with the row's own marketplace
                    // type and credentials.
                    HepsiBuradaService hepsiburada = new HepsiBuradaService();
                    TrendyolService trendyol = new TrendyolService();
                    N11Service n11 = new N11Service();
                    PazaramaService pazarama = new PazaramaService();
                    IdeaSoftService ideasoft = new IdeaSoftService();
                    CicekSepetiService ciceksepeti = new CicekSepetiService();
                    IkasService ikas = new IkasService();
                    IdefixService idefix = new IdefixService();
                    PttAvmService pttavm = new PttAvmService();
                    ShopifyService shopify = new ShopifyService();
                    KoctasService koctas = new KoctasService();
                    var modell = new MarketPlaceManagementManager(hepsiburada,trendyol,n11,pazarama,ideasoft,ciceksepeti,shopify,ikas,idefix,koctas,pttavm);


                    // The order is fetched again instead of trusting the grid row, so the checks
                    // below see the current invoice link, status and package number.
                    GetByOrderNumberParameter parameterGetOrder = new GetByOrderNumberParameter();
                    parameterGetOrder.MarketPlaceType = (MarketPlaceTypes)row.MarketPlaceType;
                    parameterGetOrder.OrderParameter = new OrderParameter
                    {
                        OrderNumber = row.OrderNumber,
                        PaketNumber = row.PackageNumber,
                        OrderId = row.OrderId,
                    };
                    parameterGetOrder.User = new UserDto { MerchantId = row.MerchantId, ApiKey = row.ApiKey, ApiSecret = row.ApiSecret };
                    var responseOrderUpdate = modell.GetByOrderNumber(parameterGetOrder);
                   


                    // A failed lookup silently skips the row with no message.
                    if (!responseOrderUpdate.Success)
                    {
                        continue;
                    }

                    var orderUpdate = responseOrderUpdate.Data;

                    // An order that already carries an invoice link is skipped, which stops a
                    // second invoice being issued for the same order.
                    if (Tools.getstring(orderUpdate.InvoiceLink) != string.Empty)
                    {
                        continue;
                    }

                    if (orderUpdate.Statu == "UnPacked")
                    {
                        continue;
                    }

                    // Only an empty string triggers the fill from the refreshed order; a null
                    // PackageNumber is left as it is.
                    if (row.PackageNumber == string.Empty)
                    {
                        row.PackageNumber = orderUpdate.PackageNumber;
                    }

                    // A failed BolmeKontrol result shows its message as a warning and moves on to
                    // the next row; the rest of the batch continues.
                    var responseBolme = _mdl.BolmeKontrol(row.OrderNumber.getstring(), row.PackageNumber.getstring());
                    if (!responseBolme.Success)
                    {
                        _tl.ShowWarningMessage(
                            this,
                            Text,
                            responseBolme.Message);
                        continue;
                    }





                    // These form-level fields are read later by every request to
                    // _connectorService, so they must be set here before the send and export calls
                    // for this row.
                    _eDocumentConnectorType = row.eDocumentConnectorType;

                    _applicationKey = row.NesApiKey;
                    _nesAuth = new NesAuth { JwtToken = _applicationKey };
                    _edmAuth = new EDMAuth { UserName = row.Username, Password = row.Password };



                    // The supplier is the seller taken from the row. An 11-character tax number is
                    // handled as a person, with FamilyName in PartyName1 and FirstName in
                    // PartyName2; any other length uses Title as a single company name.
                    var supplierParty = new PartyDto();
                    supplierParty.TaxNumber = row.TaxNumber;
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
                    // The buyer's identifier falls back to InvoiceTurkishIdentityNumber when
                    // InvoiceTaxNumber is null or empty, and its length then decides person or
                    // company handling.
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
                        // The last space-separated word becomes the family name and the remainder
                        // the first name, both upper-cased. For "A B C" this gives family "C" and
                        // first "A B". A single word "C" leaves an empty first name, which is
                        // replaced by "." so PartyName2 is never empty.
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




                    // Lines are sorted by ItemId so the line numbering assigned further down is
                    // stable for the same order.
                    var invoiceLines = new List<MarketPlaceOrderInvoiceLine>();
                    foreach (var item in row.OrderLines.OrderBy(x => x.ItemId))
                    {
                        var invoiceLine = new MarketPlaceOrderInvoiceLine();
                        invoiceLine.Price = item.UnitPrice;
                        invoiceLine.ItemName = item.ProductName;
                        invoiceLine.Quantity = item.Quantity;
                        // Normal lines use unit price times quantity with the row's VAT. For
                        // example, 2 × 50 gives 100, and a VatRate of 0.2 becomes KdvPercent 20.
                        invoiceLine.LineExtensionAmount = item.Quantity * item.UnitPrice;
                        invoiceLine.QuantityUnitCode = "C62";
                        invoiceLine.KdvPercent = item.VatRate * 100;
                        invoiceLine.KdvPrice = item.VatPrice;

                        // Micro-export lines take their amount from TotalPrice and carry no VAT.
                        // For example, TotalPrice 120 with Quantity 3 gives Price 40,
                        // LineExtensionAmount 120, and KdvPercent and KdvPrice of 0.
                        if (row.MicroExport == true)
                        {
                            invoiceLine.Price = item.TotalPrice / item.Quantity;
                            invoiceLine.LineExtensionAmount = item.TotalPrice;
                            invoiceLine.KdvPercent = 0;
                            invoiceLine.KdvPrice = 0;
                        }

                        invoiceLines.Add(invoiceLine);
                    }

                    // Looks up whether the buyer's identifier is registered for e-invoice. A
                    // failed lookup returns from the whole handler, so the remaining selected rows
                    // are not processed.
                    var einvoiceResponse = IsEinvoiceUser(customerParty.TaxNumber);
                    if (!einvoiceResponse.Success)
                    {
                        _tl.ShowWarningMessage(
                            this,
                            Text,
                            einvoiceResponse.Message);
                        return;
                    }

                    var eInvoiceUser = einvoiceResponse.Data;

                    DateTime faturaTarihi = row.InvoiceDate;
                    var model = new MarketPlaceOrderInvoiceUBL();
                    // A row with no stored document id that was never sent gets a new number and a
                    // new UUID. Otherwise the stored EDocumentId and ETTN are reused, so a re-run
                    // refers to the same document.
                    if (Tools.getstring(row.EDocumentId) == string.Empty && !row.IsSend)
                    {
                        // The number request takes the e-invoice flag, the invoice date, the three
                        // series values, the MikroihracatEvraklarindaEvrakSeriFarklı setting and
                        // the micro-export flag. If it fails, the row is skipped without a
                        // message.
                        var documentIdNumberResponse = GetDocumentIdNumber(eInvoiceUser.IsEInvoice, faturaTarihi, row.EASerialNumber, row.EFSerialNumber, row.EAMICROSerialNumber, MikroihracatEvraklarindaEvrakSeriFarklı, row.MicroExport);
                        if (!documentIdNumberResponse.Success)
                        {
                            continue;
                        }

                        var documentIdNumber = documentIdNumberResponse.Data;

                        // KCPService documents take DocumentSerialNumber as the invoice ID, while
                        // every other connector takes DocumentSerial.
                        if (row.eDocumentConnectorType == EDocumentConnectorTypes.KCPService)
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

                    var accountingSupplierParty = new SupplierPartyDto();
                    accountingSupplierParty.Party = supplierParty;

                    var accountingCustomerParty = new CustomerPartyDto();
                    accountingCustomerParty.Party = customerParty;

                    // Profile choice: a receiver of type "KAMU" gets the KAMU profile, another
                    // registered e-invoice user gets TEMELFATURA, and anyone else gets
                    // EARSIVFATURA. The profile later drives the payment means, the extra document
                    // reference and the export document type.
                    if (eInvoiceUser.Type == "KAMU")
                    {
                        model.ProfileID = EDocumentProfileIDTypes.KAMU;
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
                    model.IssueDate = faturaTarihi;
                    model.IssueTime = faturaTarihi;
                    model.InvoiceTypeCode = InvoiceCodeTypes.SATIS;
                    // Micro-export rows switch the invoice type from SATIS to IHRACKAYITLI, which
                    // matches the zero-VAT lines built above.
                    if (row.MicroExport == true)
                    {
                        model.InvoiceTypeCode = InvoiceCodeTypes.IHRACKAYITLI;
                    }
                    model.DocumentCurrencyCode = "TRY";
                    model.AccountingSupplierParty = accountingSupplierParty;
                    model.AccountingCustomerParty = accountingCustomerParty;
                    model.InvoiceLines = invoiceLines;

                    // The intermediate model is copied field by field into the InvoiceDto handed
                    // to the UBL serializer. LineCountNumeric is the number of order lines.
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

                    // KAMU invoices need a payment means entry, built here from the row's Iban
                    // with currency TRY.
                    if (invoice.ProfileID == EDocumentProfileIDTypes.KAMU)
                    {
                        invoice.PaymentMeans = new List<PaymentMeansDto>();
                        var paymentMean = new PaymentMeansDto();
                        paymentMean.PaymentMeansCode = "48";
                        paymentMean.PayeeFinancialAccount = new FinancialAccountDto { CurrencyCode = "TRY", ID = row.Iban.ToString() };
                        invoice.PaymentMeans.Add(paymentMean);
                    }

                    invoice.OrderReference = new OrderRefenceDto { ID = row.OrderNumber, IssueDate = row.OrderCreatedDate };

                    // Package and cargo numbers are always written as notes. Micro-export adds the
                    // delivery-terms and origin notes below.
                    invoice.Note.Add("Paket No:" + row.PackageNumber.ToString());
                    invoice.Note.Add("Kargo No:" + row.CargoTrackingNumber.ToString());


                    if (row.MicroExport == true)
                    {
                        invoice.Note.Add("Teslim Şekli:DDP");
                        invoice.Note.Add("Menşei:TR");


                    }

                    // When EvrakAciklamalariYaz is on, ten description fields per returned record
                    // are appended as notes, each forced to a non-null string. A failed lookup
                    // returns from the handler and ends the batch.
                    if (EvrakAciklamalariYaz == true)
                    {
                        var response = _mdl.EvrakAciklamaları(row.OrderNumber.getstring());
                        if (!response.Success)
                        {
                          
                            _tl.ShowWarningMessage(
                                this,
                                Text,
                                response.Message);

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

                    // Line IDs restart at 1 for every invoice and follow the ItemId order used
                    // when the lines were built.
                    var satirNo = 1;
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

                        var taxTotal = new TaxTotalDto();
                        taxTotal.TaxAmount = item.KdvPrice;
                        taxTotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        taxTotal.TaxSubtotal = new List<TaxSubtotalDto>();
                        var taxSubtotal = new TaxSubtotalDto();
                        // Each line's taxable amount is its own LineExtensionAmount, and its tax
                        // is the line's KdvPrice.
                        taxSubtotal.TaxableAmount = invoiceLine.LineExtensionAmount;
                        taxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                        taxSubtotal.TaxAmount = item.KdvPrice;
                        taxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        taxSubtotal.Percent = item.KdvPercent;
                        // Any line whose percent is 0, which includes every micro-export line, is
                        // given the 301 export exemption code and reason.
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



                    // E-archive invoices get an extra document reference with ID "ELEKTRONIK" and
                    // type code "SEND_TYPE", dated with the invoice date.
                    if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        var documentReference = new DocumentReferenceDto();
                        documentReference.ID = "ELEKTRONIK";
                        documentReference.IssueDate = invoice.IssueDate;
                        documentReference.DocumentTypeCode = "SEND_TYPE";
                        invoice.AdditionalDocumentReference.Add(documentReference);
                    }



                    var summary = new MonetaryTotalDto();
                    // Totals are sums over the model lines. For example, base 100 and tax 20 give
                    // LineExtensionAmount and TaxExclusiveAmount 100, and TaxInclusiveAmount and
                    // PayableAmount 120, each passed through Tools.Yuvarla with 2. Allowances and
                    // charges are fixed at 0.
                    var matrah = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                    var toplamVergi = model.InvoiceLines.Sum(x => x.KdvPrice);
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

                    var totalTax = new TaxTotalDto();
                    totalTax.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                    totalTax.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    totalTax.TaxSubtotal = new List<TaxSubtotalDto>();
                    var totalTaxSubtotal = new TaxSubtotalDto();
                    totalTaxSubtotal.TaxableAmount = model.InvoiceLines.Sum(x => x.LineExtensionAmount);
                    totalTaxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                    totalTaxSubtotal.TaxAmount = model.InvoiceLines.Sum(x => x.KdvPrice);
                    totalTaxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    // The document-level subtotal is written with percent 20 for every
                    // non-micro-export invoice, whatever the line rates were. Micro-export sets it
                    // to 0 with the 301 exemption.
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

                    var ublTrService = new UblTrService();

                    // InvoiceSerialize writes the XML into KaynakXmlUrl and returns the file's
                    // base name in Message. If it fails, the row is skipped.
                    var xmlResponse = ublTrService.InvoiceSerialize(invoice, KaynakXmlUrl);

                    if (!xmlResponse.Success)
                    {
                        continue;
                    }

                    var fileName = xmlResponse.Message + ".xml";

                    // The path is joined by plain string concatenation, so KaynakXmlUrl must end
                    // with its own directory separator for the file read below to find the XML.
                    var filepath = KaynakXmlUrl + fileName;

                    var requestModel = new SendEinvoiceRequest();
                    requestModel.EDocumentConnectorType = _eDocumentConnectorType;
                    requestModel.NesAuth = _nesAuth;
                    requestModel.EDMAuth = _edmAuth;
                    requestModel.File = File.ReadAllBytes(filepath);
                    requestModel.FileName = fileName;

                    string receiverAlias = string.Empty;
                    // The receiver alias is the first alias returned by the e-invoice lookup, or
                    // empty when the receiver has none.
                    if (eInvoiceUser.Aliases.Count > 0)
                    {
                        receiverAlias = eInvoiceUser.Aliases[0].Name;
                    }
                    requestModel.SenderAlias = row.SenderAlias;
                    requestModel.ReceiverAlias = receiverAlias;
                    // The direct-send checkbox controls both IsDirectSend here and Draft, its
                    // negation, in the invoice record below.
                    requestModel.IsDirectSend = chkDirektGonder.Checked;
                    requestModel.IsEInvoice = eInvoiceUser.IsEInvoice;
                    // The send result is not checked on this path. The branch below either ignores
                    // it for rows already sent or records it and stops on failure.
                    var responseEinvoice = _connectorService.SendEinvoice(requestModel);
                    // With the IZIBIZ connector a successful send replaces model.ID with the
                    // number the connector returns. That number is then stored and passed to
                    // TrendyolInvoiceLink.
                    if (row.eDocumentConnectorType == EDocumentConnectorTypes.IZIBIZ)
                    {
                        if (responseEinvoice.Success)
                        {
                            model.ID = responseEinvoice.Data.DocumentNumber;
                        }
                    }



                    // Rows already sent or already successful only re-download the HTML rendering
                    // and write it to the export folder; no new invoice record is written for
                    // them.
                    if (row.IsSend == true || row.IsSuccess == true)
                    {
                        var requestExport = new EinvoiceFileExportRequest();
                        requestExport.EDocumentConnectorType = _eDocumentConnectorType;
                        requestExport.NesAuth = _nesAuth;
                        requestExport.EDMAuth = _edmAuth;
                        if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                        {
                            requestExport.EDocumentType = EDocumentTypes.EARSIVFATURA;
                        }
                        else
                        {
                            requestExport.EDocumentType = EDocumentTypes.TEMELFATURA;
                        }

                        requestExport.ExportType = EDocumentFileExportTypes.HTML;

                        requestExport.UUID = model.UUID;
                        int sayac = 0;
                        IDataResult<EinvoiceFileExportResponse> responseExport = null;
                        // Up to 11 export attempts are made with no pause between them. After the
                        // 11th failure an error message is shown and the loop ends.
                        do
                        {
                            sayac++;
                            responseExport = _connectorService.GetEInvoiceFileExport(requestExport);
                            if (responseExport.Success)
                            {
                                break;
                            }

                            if (sayac > 10)
                            {
                                _tl.ShowErrorMessage(
                                    this,
                                    Text,
                                    responseExport.Message);
                                break;
                            }
                            SharedForms.Loading.Description("1 Fatura Pdf İndirme Tekara OrderNumber" + row.OrderNumber + " Sayac  " + sayac.ToString() + " Tarih " + row.OrderCreatedDate);

                        } while (true);

                        // The export file name is the returned UUID plus the returned extension,
                        // written under the folder typed in txtExportFile.
                        var fileExportPath = this.txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;

                        File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);
                    }
                    else
                    {



                        // The invoice record is written before the send result is examined, so a
                        // failed send is stored too, with IsSuccess false and the connector's
                        // message as Description.
                        var parameter = new SendMarketPlaceInvoiceRequest();
                        parameter.EDocumentType = model.ProfileID;
                        parameter.EDocumentId = model.ID;
                        parameter.EDocumentConnectorType = _eDocumentConnectorType;
                        parameter.ETTN = model.UUID.getguid();
                        parameter.InvoiceDate = model.IssueDate.Date;
                        parameter.MarketPlaceOrderId = row.Id;
                        parameter.IsSend = true;
                        parameter.MNG = false;
                        parameter.Draft = !chkDirektGonder.Checked.getbool();
                        parameter.IsSuccess = responseEinvoice.Success;
                        parameter.Description = responseEinvoice.Message.getstring();

                        var responseMarketPlaceInvoice = SendMarketPlaceInvoice(
                            parameter
                        );

                        // On a failed send the record's id, parsed from the response Message, is
                        // logged with Tip 1, and the row is skipped before any export or
                        // marketplace link.
                        if (!responseEinvoice.Success)
                        {
                            parameter.Tip = 1;
                            parameter.MarketPlaceInvoiceId = responseMarketPlaceInvoice.Message.Tamsayi();
                            var responseEinvoiceLogs = SendMarketPlaceInvoiceLog(
                                parameter
                            );

                            continue;
                        }

                        var requestExport = new EinvoiceFileExportRequest();
                        requestExport.EDocumentConnectorType = _eDocumentConnectorType;
                        requestExport.NesAuth = _nesAuth;
                        requestExport.EDMAuth = _edmAuth;
                        if (model.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                        {
                            requestExport.EDocumentType = EDocumentTypes.EARSIVFATURA;
                        }
                        else
                        {
                            requestExport.EDocumentType = EDocumentTypes.TEMELFATURA;
                        }

                        requestExport.ExportType = EDocumentFileExportTypes.HTML;

                        requestExport.UUID = model.UUID;
                        int sayac = 0;
                        IDataResult<EinvoiceFileExportResponse> responseExport = null;
                        // Attempts 1 to 10 that fail wait one second and retry, because continue
                        // in a do-while jumps to the always-true condition. The 11th failure logs
                        // Tip 2 with the export message and leaves the loop.
                        do
                        {
                            sayac++;
                            responseExport = _connectorService.GetEInvoiceFileExport(requestExport);
                            if (!responseExport.Success)
                            {

                                if (sayac <= 10)
                                {
                                    SharedForms.Loading.Description("2 Fatura Pdf İndirme Tekara OrderNumber" + row.OrderNumber + " Sayac  " + sayac.ToString() + " Tarih " + row.OrderCreatedDate);
                                    Thread.Sleep(1000);
                                    continue;
                                }
                                else
                                {
                                    parameter.Tip = 2;
                                    parameter.MarketPlaceInvoiceId = responseMarketPlaceInvoice.Message.Tamsayi();
                                    parameter.Description = responseExport.Message.getstring();
                                    var responseEinvoiceLogs = SendMarketPlaceInvoiceLog(
                                        parameter
                                    );
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }

                        } while (true);

                        // When every export attempt failed, the row stops here and the marketplace
                        // link is not sent.
                        if (!responseExport.Success)
                        {
                            continue;
                        }

                        var fileExportPath = this.txtExportFile.Text + responseExport.Data.UUID + responseExport.Data.FileExtension;

                        File.WriteAllBytes(fileExportPath, responseExport.Data.FileContent);
                        // When EvrakAciklamalariYaz is on, the downloaded content is also saved as
                        // an attachment keyed by the invoice UUID, using the ".pdf" extension.
                        if (EvrakAciklamalariYaz == true)
                        {
                            var AttachmentFileSaveParameter = new AttachmentFileSaveDto
                            {
                                Description = "MarketPlaceInvoices",
                                Extension = ".pdf",
                                FileContent = responseExport.Data.FileContent,
                                TableId = requestExport.UUID,
                                TableName = "MarketPlaceInvoices",

                            };

                            var responseAttachmentFileSave = AttachmentFileSave(
                                                        AttachmentFileSaveParameter
                                                );


                            // model.UUID is replaced by the attachment save's Message, so
                            // TrendyolInvoiceLink receives that value instead of the ETTN on this
                            // path.
                            model.UUID = responseAttachmentFileSave.Message.ToString();
                        }
                    }


                    // Every row that reaches this point passes its marketplace details here,
                    // including rows that were only re-exported.
                    TrendyolInvoiceLink(model.UUID, row.OrderNumber, row.PackageNumber, model.ID, row.ApiKey, row.ApiSecret, row.MarketPlaceType, row.MerchantId, row.InvoiceDate);

                    satirno++;

                    // After each 99 completed rows the loop pauses for one second before
                    // continuing.
                    if (satirno == 100)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    // Progress shows the order date, then this row's completed position, then the
                    // count of all selected rows.
                    SharedForms.Loading.Description(string.Format("{0}/{1}/{2}", row.OrderCreatedDate.ToString("dd.MM.yyyy"), rowNumber, _dataOrderListEIhracat.Where(x => x.Sec == true).Count()));

                    rowNumber++;
                }



                SharedForms.Loading.Close();
            }
            catch(Exception ex)
            {
                // An exception ends the batch and only writes its text into the loading
                // description; the list reload below still runs.
                SharedForms.Loading.Description("Tekrar Fatura Kesimi Başlatılıyor " + Tools.getstring(ex));
            }
           
            
            btnListeleEIhracat_ItemClick(null, null);
        }
    }
}
