/*
 * Holds the tax number, document date and document number used to check whether an invoice exists.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class InvoiceExistParameterDto
    {
        public string TaxNumber { get; set; }

        public DateTime DocumentDate { get; set; }

        public string DocumentNo { get; set; }

    }
}
