namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Vehicle of a shipment stage.
    /// </summary>
    public class TransportMeansDto
    {
        public RoadTransportDto RoadTransport { get; set; }
    }
}
