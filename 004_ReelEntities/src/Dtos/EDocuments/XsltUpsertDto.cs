/*
 * XSLT text paired with a profile type stored as a plain int, not as the enum.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class XsltUpsertDto
    {
        public string XsltData { get; set; }
        public int EDocumentProfileIDType { get; set; }
    }
}
