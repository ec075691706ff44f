/*
 * Invoice summary to add to the e-archive list: issuer tax number, document date and number,
 * title, amount totals and currency.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class AddEarchiveInvoiceListDto
    {
        public string TaxNumber { get; set; }

        /// <summary>
        /// DocumentDate and DocumentDatetime are separate DateTime fields, and nothing here derives
        /// one from the other.
        /// </summary>
        public DateTime DocumentDate { get; set; }

        public string DocumentNo { get; set; }

        public string Title { get; set; }

        public decimal TotalAmount { get; set; }

        public decimal TotalDiscountAmount { get; set; }

        public decimal TotalChargeAmount { get; set; }

        public decimal TotalVatAmount { get; set; }

        public decimal TotalWithholdingAmount { get; set; }

        public decimal PayableAmount { get; set; }

        public DateTime DocumentDatetime { get; set; }

        public string Currency { get; set; }

    }
}
