/*
 * Pairs an int ParametreNo with a string Value.
 */
namespace MarketPlaceInvoiceLink.Dto
{
    public class MikroUserParameter
    {
        public int ParametreNo { get; set; }
        public string Value { get; set; }
    }
}
