namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    /// <summary>
    /// Links an order to a request line. A zero Id presumably means a new line.
    /// </summary>
    public class TMSVehicleRequestDetailUpsertDto
    {
        public int Id { get; set; }

        public int TMSOrderId { get; set; }

        /// <summary>
        /// Yapılan yüklemelerin filo  hizmeti sağlanarak mı yapıldığı
        /// </summary>
        public bool FleetService { get; set; }
    }
}
