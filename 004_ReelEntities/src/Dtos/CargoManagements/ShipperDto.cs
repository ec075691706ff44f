namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Sender printed on a cargo barcode.
    /// </summary>
    public class ShipperDto
    {
        public string fullName { get; set; }
        public string address { get; set; }
        public string cityName { get; set; }
        public string districtName { get; set; }
    }
}
