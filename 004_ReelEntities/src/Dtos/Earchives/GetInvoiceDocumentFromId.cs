/*
 * Returns an invoice document as PDF bytes and as HTML text.
 */
namespace Reel.Entities.Dtos.Earchives
{
    public class GetInvoiceDocumentFromId
    {
        public byte[] PDF { get; set; }

        public string Html { get; set; }

    }
}
