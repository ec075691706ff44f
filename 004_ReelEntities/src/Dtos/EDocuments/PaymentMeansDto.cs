/*
 * Payment means and channel codes, with the payee's account as a FinancialAccountDto.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class PaymentMeansDto
    {
        public string PaymentMeansCode { get; set; }
        public string PaymentChannelCode { get; set; }
        public FinancialAccountDto PayeeFinancialAccount { get; set; }
    }
}
