/*
 * Carries an embedded document as a raw byte array; arrays are reference types, so the array is
 * shared with whoever assigned it.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// EmbeddedDocumentBinaryObjectDto (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#EmbeddedDocumentBinaryObjectType)
    /// </summary>
    public class EmbeddedDocumentBinaryObjectDto
    {
        public byte[] Value { get; set; }
    }
}
