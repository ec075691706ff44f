/*
 * Asks for the draft documents of one EDocumentType to be deleted, listed by UUID values. The
 * response type has no members.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class DeleteDraftEInvoiceRequest : ConnectorAuth
    {
        public EDocumentTypes EDocumentType { get; set; }
        public List<string> UUID { get; set; }

    }
    public class DeleteDraftEInvoiceResponse
    {
    }
}
