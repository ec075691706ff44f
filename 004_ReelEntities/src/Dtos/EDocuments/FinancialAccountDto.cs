/*
 * Identifies a financial account by its ID and the currency code it is held in, both kept as plain
 * strings.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// FinancialAccount (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#FinancialAccountType)
    /// </summary>
    public class FinancialAccountDto
    {
        public string ID { get; set; }

        public string CurrencyCode { get; set; }
    }
}
