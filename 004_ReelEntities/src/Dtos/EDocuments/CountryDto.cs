/*
 * Holds a country as an identification code plus a display name, both free strings; no format or
 * length is checked here.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Country (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#CountryType)
    /// </summary>
    public class CountryDto
    {
        public string IdentificationCode { get; set; }

        public string Name { get; set; }
    }
}
