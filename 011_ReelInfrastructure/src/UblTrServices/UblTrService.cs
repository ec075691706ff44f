/*
 * Turns invoice and despatch advice DTOs into UBL-TR XML element trees and parses an invoice's XML
 * back into an EInvoice. Every element is built by Ca, for the cac namespace, or Cb, for the cbc
 * namespace. Optional parts come back as null or as empty sequences, and XElement skips nulls and
 * flattens arrays and sequences, so the argument order is the child order written. Invoices are
 * saved to a file, despatch advices are returned as a string, and each public method turns any
 * exception into an error result carrying the exception text.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors.GIB;
using Reel.Entities.Dtos.EDocuments;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Reel.Infrastructure.UblTrServices
{
    /// <summary>
    /// Writes invoices and despatch advices as UBL-TR 1.2 XML and reads an e-invoice back from it.
    /// </summary>
    public class UblTrService : IUblTRService
    {
        /// <summary>
        /// The document roots get their own namespace, while every child is placed in Cac or Cbc.
        /// The cac and cbc prefixes are declared on each root.
        /// </summary>
        static readonly XNamespace Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        static readonly XNamespace Desp = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        /// <summary>
        /// All numbers and dates are formatted and parsed with the invariant culture, so the output
        /// does not depend on the thread culture; under tr-TR, 12.5 would otherwise print as
        /// "12,5".
        /// </summary>
        static readonly CultureInfo Inv0 = CultureInfo.InvariantCulture;

        /// <summary>
        /// Writes the invoice to folderPath as UUID.xml; the result's message is the file name
        /// without its extension.
        /// </summary>
        public IResult InvoiceSerialize(InvoiceDto invoice, string folderPath)
        {
            // Any failure becomes an ErrorResult, such as a null invoice (NullReferenceException
            // on the first property read) or a folder that does not exist on Save.
            try
            {
                // A null line list is treated as empty, so LineCountNumeric is "0" and no
                // InvoiceLine is written.
                var lines = invoice.InvoiceLines ?? new List<InvoiceLineDto>();
                // Signature precedes the supplier and customer parties, and totals precede the
                // lines. Moving an argument moves the element in the file.
                var root = new XElement(Inv + "Invoice",
                    new XAttribute(XNamespace.Xmlns + "cac", Cac), new XAttribute(XNamespace.Xmlns + "cbc", Cbc),
                    Header(invoice.UBLVersionID, invoice.CustomizationID, invoice.ProfileID.ToString(), invoice.ID, invoice.CopyIndicator, invoice.UUID, invoice.IssueDate, invoice.IssueTime),
                    Cb("InvoiceTypeCode", invoice.InvoiceTypeCode.ToString()),
                    (invoice.Note ?? new List<string>()).Select(n => Cb("Note", n)),
                    Cb("DocumentCurrencyCode", invoice.DocumentCurrencyCode),
                    Cb("LineCountNumeric", lines.Count.ToString(Inv0)),
                    invoice.OrderReference == null ? null : Ca("OrderReference", Cb("ID", invoice.OrderReference.ID), Date("IssueDate", invoice.OrderReference.IssueDate)),
                    DocumentReferences("DespatchDocumentReference", invoice.DespatchDocumentReferences),
                    DocumentReferences("AdditionalDocumentReference", invoice.AdditionalDocumentReference),
                    Signature(invoice.AccountingSupplierParty?.Party),
                    Ca("AccountingSupplierParty", Party(invoice.AccountingSupplierParty?.Party)),
                    Ca("AccountingCustomerParty", Party(invoice.AccountingCustomerParty?.Party)),
                    (invoice.TaxTotal ?? new List<TaxTotalDto>()).Select(t => TaxTotal("TaxTotal", t)),
                    MonetaryTotal(invoice.LegalMonetaryTotal),
                    lines.Select(InvoiceLine));
                // A blank UUID gives the file a new upper-case hyphenated GUID as its name. The
                // UUID element inside the document still holds the original value, which is
                // dropped only when it is null.
                string fileName = string.IsNullOrWhiteSpace(invoice.UUID) ? Guid.NewGuid().ToString().ToUpper() : invoice.UUID;
                // Save creates the file or overwrites one with the same name in folderPath.
                new XDocument(new XDeclaration("1.0", "UTF-8", null), root).Save(Path.Combine(folderPath, fileName + ".xml"));
                return new SuccessResult(fileName);
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the type, message and stack trace into the result's
                // message.
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// The result's message is the despatch advice's UBL-TR XML.
        /// </summary>
        public IResult DespatchAdviceSerialize(DespatchAdviceDto despatchAdvice)
        {
            try
            {
                // A null line list writes LineCountNumeric "0" and no DespatchLine elements.
                var lines = despatchAdvice.DespatchLine ?? new List<DespatchLineDto>();
                var shipment = despatchAdvice.Shipment;
                // Shipment ID falls back to an empty string, so cbc:ID is always written when a
                // shipment exists. A stage gets TransportMeans only when RoadTransport is set. A
                // line without DeliveredQuantity writes "0.00", and OrderLineReference's LineID
                // falls back to the line's own ID. If a buyer or seller object exists but its
                // Party is null, an empty cac:Party is written.
                var root = new XElement(Desp + "DespatchAdvice",
                    new XAttribute(XNamespace.Xmlns + "cac", Cac), new XAttribute(XNamespace.Xmlns + "cbc", Cbc),
                    Header(despatchAdvice.UBLVersionID, despatchAdvice.CustomizationID, despatchAdvice.ProfileID.ToString(), despatchAdvice.ID, despatchAdvice.CopyIndicator, despatchAdvice.UUID, despatchAdvice.IssueDate, despatchAdvice.IssueTime),
                    Cb("DespatchAdviceTypeCode", despatchAdvice.DespatchAdviceTypeCode.ToString()),
                    (despatchAdvice.Note ?? new List<string>()).Select(n => Cb("Note", n)),
                    Cb("LineCountNumeric", lines.Count.ToString(Inv0)),
                    (despatchAdvice.OrderReference ?? new List<OrderRefenceDto>()).Select(o => Ca("OrderReference", Cb("ID", o.ID), Date("IssueDate", o.IssueDate))),
                    DocumentReferences("AdditionalDocumentReference", despatchAdvice.AdditionalDocumentReference),
                    Signature(despatchAdvice.DespatchSupplierParty?.Party),
                    Ca("DespatchSupplierParty", Party(despatchAdvice.DespatchSupplierParty?.Party)),
                    Ca("DeliveryCustomerParty", Party(despatchAdvice.DeliveryCustomerParty?.Party)),
                    despatchAdvice.BuyerCustomerParty == null ? null : Ca("BuyerCustomerParty", Party(despatchAdvice.BuyerCustomerParty.Party)),
                    despatchAdvice.SellerSupplierParty == null ? null : Ca("SellerSupplierParty", Party(despatchAdvice.SellerSupplierParty.Party)),
                    shipment == null ? null : Ca("Shipment", Cb("ID", shipment.ID ?? string.Empty),
                        (shipment.ShipmentStage ?? new List<ShipmentStageDto>()).Select(s => Ca("ShipmentStage",
                            s.TransportMeans?.RoadTransport == null ? null : Ca("TransportMeans", Ca("RoadTransport", Cb("LicensePlateID", s.TransportMeans.RoadTransport.LicensePlateID, "schemeID", s.TransportMeans.RoadTransport.LicensePlateIDScheme))),
                            (s.DriverPerson ?? new List<PersonDto>()).Select(p => Ca("DriverPerson", Cb("FirstName", p.FirstName), Cb("FamilyName", p.FamilyName), Cb("NationalityID", p.NationalityID))))),
                        shipment.Delivery == null ? null : Ca("Delivery", Address("DeliveryAddress", shipment.Delivery.DeliveryAddress),
                            shipment.Delivery.CarrierParty == null ? null : Party(shipment.Delivery.CarrierParty, "CarrierParty"),
                            shipment.Delivery.Despatch == null ? null : Ca("Despatch", Date("ActualDespatchDate", shipment.Delivery.Despatch.ActualDespatchDate), Time("ActualDespatchTime", shipment.Delivery.Despatch.ActualDespatchTime)))),
                    lines.Select(l => Ca("DespatchLine", Cb("ID", l.ID),
                        Cb("DeliveredQuantity", Amount(l.DeliveredQuantity?.Value ?? 0), "unitCode", l.DeliveredQuantity?.unitCode),
                        Ca("OrderLineReference", Cb("LineID", l.OrderLineReference?.LineID ?? l.ID)),
                        Ca("Item", Cb("Name", l.Item?.Name), l.Item?.SellersItemIdentification == null ? null : Ca("SellersItemIdentification", Cb("ID", l.Item.SellersItemIdentification))))));
                // XDocument.ToString() leaves out the declaration, so it is prepended by hand with
                // a newline between them.
                var document = new XDocument(new XDeclaration("1.0", "UTF-8", null), root);
                return new SuccessResult(document.Declaration + Environment.NewLine + document.ToString());
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Reads an invoice's UBL-TR XML into its header, parties, totals and lines.
        /// </summary>
        public IDataResult<EInvoice> GetEinvoice(string xml)
        {
            // Parse errors, a missing IssueDate (DateTime.Parse on null) and malformed numbers all
            // end in an ErrorDataResult.
            try
            {
                var root = XDocument.Parse(xml).Root;
                // If LegalMonetaryTotal is missing, total is null and every amount read from it is
                // 0, because Text tolerates a null parent.
                var total = root.Element(Cac + "LegalMonetaryTotal");
                // The signatory is read from Signature/SignatoryParty, the element Signature
                // writes for the supplier.
                var invoice = new EInvoice
                {
                    ProfileID = Text(root, "ProfileID"),
                    InvoiceTypeCode = Text(root, "InvoiceTypeCode"),
                    ID = Text(root, "ID"),
                    UUID = Text(root, "UUID"),
                    IssueDate = DateTime.Parse(Text(root, "IssueDate"), Inv0),
                    DocumentCurrencyCode = Text(root, "DocumentCurrencyCode"),
                    AccountingSupplierParty = ReadParty(root.Element(Cac + "AccountingSupplierParty")?.Element(Cac + "Party")),
                    AccountingCustomerParty = ReadParty(root.Element(Cac + "AccountingCustomerParty")?.Element(Cac + "Party")),
                    SignatoryParty = ReadParty(root.Element(Cac + "Signature")?.Element(Cac + "SignatoryParty")),
                    LineExtensionAmount = Number(total, "LineExtensionAmount"),
                    TaxExclusiveAmount = Number(total, "TaxExclusiveAmount"),
                    TaxInclusiveAmount = Number(total, "TaxInclusiveAmount"),
                    AllowanceTotalAmount = Number(total, "AllowanceTotalAmount"),
                    ChargeTotalAmount = Number(total, "ChargeTotalAmount"),
                    PayableRoundingAmount = Number(total, "PayableRoundingAmount"),
                    PayableAmount = Number(total, "PayableAmount"),
                };
                // Only direct InvoiceLine children of the root are read, each appended in document
                // order.
                foreach (var line in root.Elements(Cac + "InvoiceLine"))
                {
                    // A line without Item leaves every Item* field null, because Text accepts a
                    // null parent.
                    var item = line.Element(Cac + "Item");
                    invoice.InvoiceLines.Add(new InvoiceLineDto
                    {
                        ID = Text(line, "ID"),
                        Note = line.Elements(Cbc + "Note").Select(n => n.Value).ToList(),
                        InvoicedQuantity = Number(line, "InvoicedQuantity"),
                        InvoicedQuantityUnit = (string)line.Element(Cbc + "InvoicedQuantity")?.Attribute("unitCode"),
                        LineExtensionAmount = Number(line, "LineExtensionAmount"),
                        LineExtensionAmountCurrencyID = (string)line.Element(Cbc + "LineExtensionAmount")?.Attribute("currencyID"),
                        ItemDescription = Text(item, "Description"),
                        ItemName = Text(item, "Name"),
                        ItemBrandName = Text(item, "BrandName"),
                        ItemModelName = Text(item, "ModelName"),
                        ItemBuyersItemIdentification = Text(item?.Element(Cac + "BuyersItemIdentification"), "ID"),
                        ItemSellersItemIdentification = Text(item?.Element(Cac + "SellersItemIdentification"), "ID"),
                        ItemManufacturersItemIdentification = Text(item?.Element(Cac + "ManufacturersItemIdentification"), "ID"),
                        Price = Number(line.Element(Cac + "Price"), "PriceAmount"),
                        PriceCurrencyID = (string)line.Element(Cac + "Price")?.Element(Cbc + "PriceAmount")?.Attribute("currencyID"),
                    });
                }
                // The success result carries the filled EInvoice as its data.
                return new SuccessDataResult<EInvoice>(invoice);
            }
            catch (Exception ex)
            {
                // The failure result carries the full exception text instead of data.
                return new ErrorDataResult<EInvoice>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the eight header elements the invoice and the despatch advice share, in that
        /// order. CopyIndicator is spelled in lower case because bool.ToString() gives "True",
        /// which xs:boolean does not accept; a null id or uuid drops its element.
        /// </summary>
        static object[] Header(string ublVersion, string customization, string profile, string id, bool copy, string uuid, DateTime issueDate, DateTime issueTime)
        {
            return new object[] { Cb("UBLVersionID", ublVersion), Cb("CustomizationID", customization), Cb("ProfileID", profile), Cb("ID", id),
                Cb("CopyIndicator", copy ? "true" : "false"), Cb("UUID", uuid), Date("IssueDate", issueDate), Time("IssueTime", issueTime) };
        }

        /// <summary>
        /// The line's LineExtensionAmount currency is also used for the allowance amounts and as
        /// the fallback for the price currency.
        /// </summary>
        static XElement InvoiceLine(InvoiceLineDto line)
        {
            string currency = line.LineExtensionAmountCurrencyID;
            // AllowanceCharge is written only for a non-zero amount, with ChargeIndicator "false",
            // which UBL reads as an allowance. Item Name falls back to an empty string, so
            // cbc:Name is always present while the other item fields drop out when null.
            return Ca("InvoiceLine", Cb("ID", line.ID),
                (line.Note ?? new List<string>()).Select(n => Cb("Note", n)),
                Cb("InvoicedQuantity", Amount(line.InvoicedQuantity), "unitCode", line.InvoicedQuantityUnit),
                Cb("LineExtensionAmount", Amount(line.LineExtensionAmount), "currencyID", currency),
                line.AllowanceChargeAmount == 0 ? null : Ca("AllowanceCharge", Cb("ChargeIndicator", "false"),
                    Cb("MultiplierFactorNumeric", Amount(line.AllowanceChargeMultiplierFactorNumeric)),
                    Cb("Amount", Amount(line.AllowanceChargeAmount), "currencyID", currency),
                    Cb("BaseAmount", Amount(line.AllowanceChargeBaseAmount), "currencyID", currency)),
                line.TaxTotal == null ? null : TaxTotal("TaxTotal", line.TaxTotal),
                (line.WithholdingTaxTotal ?? new List<TaxTotalDto>()).Select(t => TaxTotal("WithholdingTaxTotal", t)),
                Ca("Item", Cb("Description", line.ItemDescription), Cb("Name", line.ItemName ?? string.Empty), Cb("Keyword", line.ItemKeyword),
                    Cb("BrandName", line.ItemBrandName), Cb("ModelName", line.ItemModelName),
                    Identification("BuyersItemIdentification", line.ItemBuyersItemIdentification),
                    Identification("SellersItemIdentification", line.ItemSellersItemIdentification),
                    Identification("ManufacturersItemIdentification", line.ItemManufacturersItemIdentification)),
                Ca("Price", Cb("PriceAmount", Amount(line.Price), "currencyID", line.PriceCurrencyID ?? currency)));
        }

        /// <summary>
        /// Used for both TaxTotal and WithholdingTaxTotal. CalculationSequenceNumeric is left out
        /// when 0, and a subtotal without TaxCategory gets an empty TaxScheme. A Percent of 18 is
        /// written as "18.00".
        /// </summary>
        static XElement TaxTotal(string name, TaxTotalDto tax)
        {
            return Ca(name, Cb("TaxAmount", Amount(tax.TaxAmount), "currencyID", tax.TaxAmountCurrencyID),
                (tax.TaxSubtotal ?? new List<TaxSubtotalDto>()).Select(s => Ca("TaxSubtotal",
                    Cb("TaxableAmount", Amount(s.TaxableAmount), "currencyID", s.TaxableAmountCurrencyID),
                    Cb("TaxAmount", Amount(s.TaxAmount), "currencyID", s.TaxAmountCurrencyID),
                    s.CalculationSequenceNumeric == 0 ? null : Cb("CalculationSequenceNumeric", Amount(s.CalculationSequenceNumeric)),
                    Cb("Percent", Amount(s.Percent)),
                    Ca("TaxCategory", Cb("TaxExemptionReasonCode", s.TaxExemptionReasonCode), Cb("TaxExemptionReason", s.TaxExemptionReason),
                        Ca("TaxScheme", Cb("Name", s.TaxCategory?.TaxSchemeName), Cb("TaxTypeCode", s.TaxCategory?.TaxSchemeTaxTypeCode))))));
        }

        /// <summary>
        /// A null total writes no LegalMonetaryTotal. PayableRoundingAmount is not written here,
        /// although GetEinvoice reads it.
        /// </summary>
        static XElement MonetaryTotal(MonetaryTotalDto total)
        {
            if (total == null)
                return null;
            return Ca("LegalMonetaryTotal",
                Cb("LineExtensionAmount", Amount(total.LineExtensionAmount), "currencyID", total.LineExtensionAmountCurrencyID),
                Cb("TaxExclusiveAmount", Amount(total.TaxExclusiveAmount), "currencyID", total.TaxExclusiveAmountCurrencyID),
                Cb("TaxInclusiveAmount", Amount(total.TaxInclusiveAmount), "currencyID", total.TaxInclusiveAmountCurrencyID),
                Cb("AllowanceTotalAmount", Amount(total.AllowanceTotalAmount), "currencyID", total.AllowanceTotalAmountCurrencyID),
                Cb("ChargeTotalAmount", Amount(total.ChargeTotalAmount), "currencyID", total.ChargeTotalAmountCurrencyID),
                Cb("PayableAmount", Amount(total.PayableAmount), "currencyID", total.PayableAmountCurrencyID));
        }

        /// <summary>
        /// The document is signed for the supplier: the signature names its VKN or TCKN and its party.
        /// </summary>
        static XElement Signature(PartyDto party)
        {
            // Without a supplier party, no Signature element is written.
            if (party == null)
                return null;
            // The signature ID takes the party's tax number with the literal scheme "VKN_TCKN",
            // whatever the party's own SchemeID is.
            return Ca("Signature", Cb("ID", party.TaxNumber, "schemeID", "VKN_TCKN"), Party(party, "SignatoryParty"),
                Ca("DigitalSignatureAttachment", Ca("ExternalReference", Cb("URI", "#Signature"))));
        }

        /// <summary>
        /// A person (TCKN) is named by first and family name, a company by its title.
        /// </summary>
        static XElement Party(PartyDto party, string name = "Party")
        {
            // A null party still yields an empty element, so the enclosing wrapper is never
            // childless.
            if (party == null)
                return Ca(name);
            // Only the exact, case-sensitive "TCKN" counts as a person. A person gets Person and
            // no PartyName; any other scheme gets PartyName and no Person.
            bool person = party.SchemeID == "TCKN";
            // The tax number comes first as a PartyIdentification under the party's SchemeID,
            // whose attribute is dropped if empty. Further identifications use SchemeIDType, or
            // IDType when it is null.
            return Ca(name, Cb("WebsiteURI", party.WebsiteURI), Cb("IndustryClassificationCode", party.IndustryClassificationCode),
                Ca("PartyIdentification", Cb("ID", party.TaxNumber, "schemeID", party.SchemeID)),
                (party.PartyIdentifications ?? new List<PartyIdentificationDto>()).Select(p => Ca("PartyIdentification", Cb("ID", p.ID, "schemeID", p.SchemeIDType ?? p.IDType))),
                person ? null : Ca("PartyName", Cb("Name", party.PartyName)),
                Address("PostalAddress", party.PostalAddress),
                string.IsNullOrEmpty(party.TaxSchemeName) ? null : Ca("PartyTaxScheme", Ca("TaxScheme", Cb("Name", party.TaxSchemeName))),
                party.Contact == null ? null : Ca("Contact", Cb("ElectronicMail", party.Contact.ElectronicMail)),
                person ? Ca("Person", Cb("FirstName", party.FirstName), Cb("FamilyName", party.FamilyName)) : null);
        }

        /// <summary>
        /// Never returns null: a missing party element gives an empty EInvoiceParty.
        /// </summary>
        static EInvoiceParty ReadParty(XElement party)
        {
            var result = new EInvoiceParty();
            if (party == null)
                return result;
            var ids = party.Elements(Cac + "PartyIdentification").Select(p => p.Element(Cbc + "ID")).Where(i => i != null);
            // Takes the first PartyIdentification ID whose schemeID is exactly "VKN" or "TCKN", or
            // null if there is none.
            result.TaxNumber = ids.Where(i => (string)i.Attribute("schemeID") == "VKN" || (string)i.Attribute("schemeID") == "TCKN").Select(i => i.Value).FirstOrDefault();
            result.PartyName = Text(party.Element(Cac + "PartyName"), "Name");
            // A party without PartyName is taken as a person. The name joins first and family name
            // with a space and trims it, so a lone family name loses the leading space and a party
            // with neither name gets "".
            if (string.IsNullOrEmpty(result.PartyName))
            {
                var person = party.Element(Cac + "Person");
                result.PartyName = (Text(person, "FirstName") + " " + Text(person, "FamilyName")).Trim();
            }
            return result;
        }

        /// <summary>
        /// A null address writes nothing; Country is written as a Country element holding only
        /// Name.
        /// </summary>
        static XElement Address(string name, AddressDto address)
        {
            if (address == null)
                return null;
            return Ca(name, Cb("Postbox", address.Postbox), Cb("StreetName", address.StreetName), Cb("BuildingNumber", address.BuildingNumber),
                Cb("CitySubdivisionName", address.CitySubdivisionName), Cb("CityName", address.CityName), Ca("Country", Cb("Name", address.Country)));
        }

        /// <summary>
        /// Writes one reference element per entry, or none for a null list.
        /// </summary>
        static IEnumerable<XElement> DocumentReferences(string name, List<DocumentReferenceDto> references)
        {
            return (references ?? new List<DocumentReferenceDto>()).Select(r => Ca(name, Cb("ID", r.ID), Date("IssueDate", r.IssueDate), Cb("DocumentTypeCode", r.DocumentTypeCode)));
        }

        /// <summary>
        /// A null or empty ID drops the whole identification element.
        /// </summary>
        static XElement Identification(string name, string id)
        {
            return string.IsNullOrEmpty(id) ? null : Ca(name, Cb("ID", id));
        }

        /// <summary>
        /// Content may hold nulls, arrays and sequences, which XElement skips or flattens.
        /// </summary>
        static XElement Ca(string name, params object[] content)
        {
            return new XElement(Cac + name, content);
        }

        /// <summary>
        /// A basic component; an empty value is left out, as is an empty attribute.
        /// </summary>
        static XElement Cb(string name, string value, string attribute = null, string attributeValue = null)
        {
            // Only null drops the element; an empty string still writes an empty element. The
            // attribute is dropped when its value is null or empty.
            if (value == null)
                return null;
            // The attribute is created without a namespace, so unitCode, currencyID and schemeID
            // are unqualified.
            return new XElement(Cbc + name, string.IsNullOrEmpty(attributeValue) ? null : new XAttribute(attribute, attributeValue), value);
        }

        static XElement Date(string name, DateTime value)
        {
            // The date part only, as yyyy-MM-dd; the time of day is ignored.
            return Cb(name, value.ToString("yyyy-MM-dd", Inv0));
        }

        static XElement Time(string name, DateTime value)
        {
            // 24-hour time with seconds; the date part is ignored.
            return Cb(name, value.ToString("HH:mm:ss", Inv0));
        }

        static string Amount(decimal value)
        {
            // At least two and at most eight decimals: 5 gives "5.00", 0.1 gives "0.10" and
            // 1.234567891 gives "1.23456789".
            return value.ToString("0.00######", Inv0);
        }

        static string Text(XElement parent, string name)
        {
            // Null-safe at both steps: a null parent or a missing child gives null.
            return parent?.Element(Cbc + name)?.Value;
        }

        static decimal Number(XElement parent, string name)
        {
            string text = Text(parent, name);
            // A missing or empty value reads as 0. NumberStyles.Number allows a sign, surrounding
            // spaces and thousands separators but no exponent, so "1,234.50" parses as 1234.50.
            return string.IsNullOrEmpty(text) ? 0 : decimal.Parse(text, NumberStyles.Number, Inv0);
        }
    }
}
