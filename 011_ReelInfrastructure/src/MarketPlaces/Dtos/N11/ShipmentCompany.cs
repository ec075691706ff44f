/*
 * Identifies a shipment company by its integer Id, its Name and its ShortName.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class ShipmentCompany
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }
    }
}
