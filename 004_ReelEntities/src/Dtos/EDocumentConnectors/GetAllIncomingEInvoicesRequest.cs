/*
 * Asks the connector for incoming e-invoices between StartDate and EndDate, and passes TempPath
 * along with the request.
 */
using System;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class GetAllIncomingEInvoicesRequest : ConnectorAuth
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string TempPath { get; set; }
    }
}
