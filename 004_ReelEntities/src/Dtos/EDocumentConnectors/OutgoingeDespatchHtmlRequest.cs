/*
 * Requests the HTML rendering of an outgoing despatch by ETTN, with an IsRead flag. The response
 * returns the HTML and also inherits ConnectorAuth's members.
 */
namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class OutgoingeDespatchHtmlRequest : ConnectorAuth
    {
        public string ETTN { get; set; }
        public bool IsRead { get; set; }
    }
    public class OutgoingeDespatchHtmlResponse : ConnectorAuth
    {
        public string HTML { get; set; }
    }
}
