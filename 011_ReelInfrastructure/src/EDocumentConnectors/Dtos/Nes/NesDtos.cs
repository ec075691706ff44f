using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.EDocumentConnectors.Dtos.Nes
{
    // Replies and bodies of the NES e-document service that the connector reads and writes.
    // The C# names are the JSON keys (matched without regard to case).

    /// <summary>
    /// One page of incoming invoices and the total count.
    /// </summary>
    public class IncomingInvoiceResponse
    {
        public int Page { get; set; }
        public int TotalCount { get; set; }
        public List<IncomingInvoice> Invoices { get; set; }
    }

    /// <summary>
    /// An incoming invoice; IssueDate comes as text in "yyyy-MM-dd".
    /// </summary>
    public class IncomingInvoice
    {
        public string Id { get; set; }
        public string DocumentNumber { get; set; }
        public string ProfileId { get; set; }
        public string InvoiceTypeCode { get; set; }
        public string IssueDate { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool IsRead { get; set; }
        public string DocumentAnswer { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public decimal PayableAmount { get; set; }
        public Party AccountingSupplierParty { get; set; }
    }

    /// <summary>
    /// The supplier: a company name, or a person's first and family name.
    /// </summary>
    public class Party
    {
        public string PartyIdentification { get; set; }
        public string PartyName { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
    }

    /// <summary>
    /// A registered e-invoice user with its aliases.
    /// </summary>
    public class EInvoiceUserResponse
    {
        public string Title { get; set; }
        public DateTime FirstCreationTime { get; set; }
        public string Type { get; set; }
        public List<UserAlias> Aliases { get; set; }
    }

    public class UserAlias
    {
        public string Alias { get; set; }
        public DateTime CreationTime { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// A document serie and its counter for each year.
    /// </summary>
    public class DefinitionSeriesResponse
    {
        public string Serie { get; set; }
        public List<SerieCounter> Counters { get; set; }
    }

    public class SerieCounter
    {
        public int Year { get; set; }
        public long NextNumber { get; set; }
    }

    /// <summary>
    /// Reply of a document upload: the UUID and number the document got.
    /// </summary>
    public class EInvoiceResponse
    {
        public string UUID { get; set; }
        public string DocumentNumber { get; set; }
    }

    /// <summary>
    /// Reply of a preview call: the document's HTML in base64.
    /// </summary>
    public class SendInvoiceDocumentPreview
    {
        public string Content { get; set; }
    }

    /// <summary>
    /// Error reply: a message and the individual errors.
    /// </summary>
    public class ErrorResponse
    {
        public string Message { get; set; }
        public List<ErrorDetail> Errors { get; set; }
    }

    public class ErrorDetail
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Detail { get; set; }
    }

    /// <summary>
    /// Body of the taxpayer query.
    /// </summary>
    public class GetMukellefByTaxNumberRequest
    {
        public string FirmaKodu { get; set; }
        public string TaxNumber { get; set; }
    }

    /// <summary>
    /// Reply of the taxpayer query.
    /// </summary>
    public class GetMukellefByTaxNumberResponse
    {
        public Mukellef Mukellef { get; set; }
    }

    public class Mukellef
    {
        public string TaxNumber { get; set; }
        public string CitizenNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string VergiDairesiAdi { get; set; }
        public string VergiDairesiKodu { get; set; }
    }
}
