namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Measured size and weight of a shipment's parcels.
    /// </summary>
    public class MeasurementsDto
    {
        public int Quantity { get; set; }
        public int Width { get; set; }
        public int Length { get; set; }
        public int Height { get; set; }
        public int Deci { get; set; }
        public double Weight { get; set; }
    }
}
