/*
 * One tax line: taxable amount, tax amount, calculation sequence and percent, each amount with a
 * currency ID, plus exemption data and a category. The constructor creates TaxCategory so its
 * fields can be set straight away. TaxAmount is stored as given, not computed from Percent.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class TaxSubtotalDto
    {
        public TaxSubtotalDto()
        {
            TaxCategory = new TaxCategoryDto();
        }
        public decimal TaxableAmount { get; set; }
        public string TaxableAmountCurrencyID { get; set; }
        public decimal TaxAmount { get; set; }
        public string TaxAmountCurrencyID { get; set; }
        public decimal CalculationSequenceNumeric { get; set; }
        public decimal Percent { get; set; }
        public string TaxExemptionReasonCode { get; set; }
        public string TaxExemptionReason { get; set; }
        public TaxCategoryDto TaxCategory { get; set; }
    }
}
