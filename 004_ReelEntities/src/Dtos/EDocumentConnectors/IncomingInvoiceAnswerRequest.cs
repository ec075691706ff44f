/*
 * Answers the incoming invoice named by UUID with one IncomingInvoiceAnswerTypes value and a
 * free-text AnswerNote. The response has no members.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class IncomingInvoiceAnswerRequest : ConnectorAuth
    {
        public string UUID { get; set; }
        public string AnswerNote { get; set; }
        public IncomingInvoiceAnswerTypes AnswerType { get; set; }
    }
    public class IncomingInvoiceAnswerResponse
    {
    }
}
