/*
 * Nests the XML types for reading a seller invoice link save response, whose root holds a result
 * status, a url and an order number.
 */
using System.Xml.Serialization;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class N11SaveLinkSellerInvoiceResponse
    {
        /// <summary>
        /// XmlSerializer matches the root by both element name and namespace. A response whose root
        /// uses a different namespace or name fails to deserialize instead of yielding empty
        /// fields.
        /// </summary>
        [XmlRoot(ElementName = "SaveLinkSellerInvoiceResponse", Namespace = "http://www.n11.com/ws/schemas")]
        public class SaveLinkSellerInvoiceResponse
        {
            [XmlElement(ElementName = "result")]
            public Result Result { get; set; }
            [XmlElement(ElementName = "url")]
            public string Url { get; set; }
            [XmlElement(ElementName = "orderNumber")]
            public string OrderNumber { get; set; }
        }

        [XmlRoot(ElementName = "result")]
        public class Result
        {
            [XmlElement(ElementName = "status")]
            public string Status { get; set; }
        }
    }
}
