/*
 * Holds the invoice-level money totals, each amount paired with its own currency ID string. The
 * amounts are stored as given. Nothing here checks that the currencies match, or that
 * PayableAmount follows from the other totals.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class MonetaryTotalDto
    {
        public decimal LineExtensionAmount { get; set; }
        public string LineExtensionAmountCurrencyID { get; set; }
        public decimal TaxExclusiveAmount { get; set; }
        public string TaxExclusiveAmountCurrencyID { get; set; }
        public decimal TaxInclusiveAmount { get; set; }
        public string TaxInclusiveAmountCurrencyID { get; set; }
        public decimal AllowanceTotalAmount { get; set; }
        public string AllowanceTotalAmountCurrencyID { get; set; }
        public decimal ChargeTotalAmount { get; set; }
        public string ChargeTotalAmountCurrencyID { get; set; }
        public decimal PayableAmount { get; set; }
        public string PayableAmountCurrencyID { get; set; }
    }
}
