/*
 * A vehicle licence plate with the scheme string that qualifies it.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class RoadTransportDto
    {
        public string LicensePlateID { get; set; }
        public string LicensePlateIDScheme { get; set; }
    }
}
