/*
 * One party identifier value, with its IDType and SchemeIDType strings.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class PartyIdentificationDto
    {
        public string ID { get; set; }
        public string IDType { get; set; }
        public string SchemeIDType { get; set; }
    }
}
