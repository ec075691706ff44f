/*
 * Compact order record whose numeric fields are all nullable, so values absent from the source
 * stay null rather than becoming 0; dates stay strings.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderData
    {
        public long? id { get; set; }

        public string createDate { get; set; }

        public decimal? totalDiscountAmount { get; set; }

        public string paymentType { get; set; }

        public string orderNumber { get; set; }
        public decimal? totalAmount { get; set; }
       
        public string status { get; set; }
        public string citizenshipId { get; set; }
    }
}
