/*
 * Pairs a string order id with an integer order line id.
 */
namespace Reel.Entities.Dtos.XmlMappings
{
    public class ObdeViaOrderDto
    {
        public string OrderId { get; set; }
        public int OrderLineId { get; set; }
    }
}
