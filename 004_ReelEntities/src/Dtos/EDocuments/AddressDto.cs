namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Postal address of a party or of a delivery in an e-document.
    /// </summary>
    public class AddressDto
    {
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string CitySubdivisionName { get; set; }
        public string CityName { get; set; }
        public string Postbox { get; set; }
        public string Country { get; set; }
    }
}
