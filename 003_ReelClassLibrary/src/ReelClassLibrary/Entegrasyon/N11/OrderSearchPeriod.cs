/*
 * Start and end of an order search range, kept as unparsed strings.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderSearchPeriod
    {
        public string startDate { get; set; }
        public string endDate { get; set; }
    }
}
