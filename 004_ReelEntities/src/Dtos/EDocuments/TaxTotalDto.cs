/*
 * Total tax amount with its currency ID, and the per-category TaxSubtotalDto list, which stays
 * null unless set.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    public class TaxTotalDto
    {
        public decimal TaxAmount { get; set; }
        public string TaxAmountCurrencyID { get; set; }
        public List<TaxSubtotalDto> TaxSubtotal { get; set; }
    }
}
