/*
 * Summary of one incoming Mikro invoice keyed by ETTN. It holds type and profile enums, a sender
 * alias, issuer tax number and title, amount totals and a currency.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using Reel.Entities.Enums;
    using System;

    public class GetIncomingMikroInvoiceListDto
    {
        public string ETTN { get; set; }
        /// <summary>
        /// InvoiceTypeCode and ProfileId are enums, so each holds the value 0 when left unset.
        /// </summary>
        public InvoiceCodeTypes InvoiceTypeCode { get; set; }

        public EDocumentProfileIDTypes ProfileId { get; set; }

        public string SenderAlias { get; set; }

        public string TaxNumber { get; set; }

        /// <summary>
        /// DocumentDate and DocumentDatetime are two independent DateTime values.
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
