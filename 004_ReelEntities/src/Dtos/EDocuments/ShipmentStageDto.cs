using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// A stage of a shipment: the vehicle that carries it and its drivers.
    /// </summary>
    public class ShipmentStageDto
    {
        public TransportMeansDto TransportMeans { get; set; }
        public List<PersonDto> DriverPerson { get; set; }
    }
}
