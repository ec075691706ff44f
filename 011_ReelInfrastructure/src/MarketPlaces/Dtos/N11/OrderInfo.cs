/*
 * Repeats the fields of N11OrderListResponse.Order as a standalone class that OrderListResponse
 * lists. It has no XML attributes, so element names would match the property names.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class OrderInfo
    {
        public string CitizenshipId { get; set; }

        public string CreateDate { get; set; }

        public int Id { get; set; }

        public string OrderNumber { get; set; }

        public int PaymentType { get; set; }

        public int Status { get; set; }
    }
}
