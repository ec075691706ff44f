/*
 * Flat UBL invoice line: quantity with unit, line amount with currency, tax and withholding
 * totals, item details spread into Item-prefixed strings, the unit price, and one allowance or
 * charge given as multiplier, amount and base amount.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// InvoiceLine (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#InvoiceLineType)
    /// </summary>
    public class InvoiceLineDto
    {
        public string ID { get; set; }

        public List<string> Note { get; set; }

        public decimal InvoicedQuantity { get; set; }

        public string InvoicedQuantityUnit { get; set; }

        public decimal LineExtensionAmount { get; set; }

        public string LineExtensionAmountCurrencyID { get; set; }

        public TaxTotalDto TaxTotal { get; set; }

        /// <summary>
        /// TaxTotal is a single object while WithholdingTaxTotal is a list, so a line can carry
        /// several withholding totals.
        /// </summary>
        public List<TaxTotalDto> WithholdingTaxTotal { get; set; }

        public string ItemDescription { get; set; }

        public string ItemName { get; set; }

        public string ItemKeyword { get; set; }

        public string ItemBrandName { get; set; }

        public string ItemModelName { get; set; }

        public string ItemBuyersItemIdentification { get; set; }

        public string ItemSellersItemIdentification { get; set; }

        public string ItemManufacturersItemIdentification { get; set; }

        public decimal Price { get; set; }

        public string PriceCurrencyID { get; set; }

        /// <summary>
        /// Only one allowance or charge fits per line. UBL relates the three as amount = base ×
        /// factor (for example 200 × 0.10 = 20), but nothing in this class computes or checks that.
        /// </summary>
        public decimal AllowanceChargeMultiplierFactorNumeric { get; set; }

        public decimal AllowanceChargeAmount { get; set; }

        public decimal AllowanceChargeBaseAmount { get; set; }

        public string RequiredCustomsID { get; set; }
    }
}
