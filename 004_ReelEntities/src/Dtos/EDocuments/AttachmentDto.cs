/*
 * Models a UBL attachment with two optional routes: a link held in ExternalReference and raw file
 * bytes held in EmbeddedDocumentBinaryObject. Nothing here requires either one to be set.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Attachment (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/maindoc/UBL-Waybill-2.1.xsd?contenttype=application/xml&content=semantics#AttachmentType)
    /// </summary>
    public class AttachmentDto
    {
        public ExternalReferenceDto ExternalReference { get; set; }

        public EmbeddedDocumentBinaryObjectDto EmbeddedDocumentBinaryObject { get; set; }
    }
}
