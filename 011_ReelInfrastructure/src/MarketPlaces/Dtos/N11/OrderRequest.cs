/*
 * Holds only the integer order Id, and OrderDetailRequest resolves its OrderRequest property to
 * this class.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class OrderRequest
    {
        public int Id { get; set; }
    }
}
