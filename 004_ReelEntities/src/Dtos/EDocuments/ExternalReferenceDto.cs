/*
 * Points to an external resource by a single URI string; nothing here checks that it is well
 * formed.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// ExternalReference (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#ExternalReferenceType)
    /// </summary>
    public class ExternalReferenceDto
    {
        public string URI { get; set; }
    }
}
