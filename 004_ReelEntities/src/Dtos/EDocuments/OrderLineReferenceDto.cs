/*
 * Refers to one order line by LineID, SalesOrderLineID, UUID and status code, and links the order
 * it belongs to through OrderRefenceDto.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class OrderLineReferenceDto
    {
        public string LineID { get; set; }
        public string SalesOrderLineID { get; set; }
        public string UUID { get; set; }
        public string LineStatusCode { get; set; }
        public OrderRefenceDto OrderReference { get; set; }
    }
}
