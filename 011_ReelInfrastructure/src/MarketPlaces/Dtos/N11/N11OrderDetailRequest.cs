/*
 * Models a SOAP OrderDetailRequest for XmlSerializer as nested classes. Envelope holds Header and
 * Body, Body holds OrderDetailRequest, and that carries Auth credentials plus an OrderRequest with
 * the order id. Element names are set explicitly, and no XML namespace is given on any of them.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class N11OrderDetailRequest
    {
        /// <summary>
        /// XmlRoot takes effect only when this class is serialized as the root; inside the
        /// envelope, the XmlElement name on the parent property decides the tag.
        /// </summary>
        [XmlRoot(ElementName = "auth")]
        public class Auth
        {
            [XmlElement(ElementName = "appKey")]
            public string AppKey { get; set; }
            [XmlElement(ElementName = "appSecret")]
            public string AppSecret { get; set; }
        }

        [XmlRoot(ElementName = "orderRequest")]
        public class OrderRequest
        {
            /// <summary>
            /// An int, so the order id must fit in the int range.
            /// </summary>
            [XmlElement(ElementName = "id")]
            public int Id { get; set; }
        }
        
        [XmlRoot(ElementName = "OrderDetailRequest")]
        public class OrderDetailRequest
        {
            [XmlElement(ElementName = "auth")]
            public Auth Auth { get; set; }
            [XmlElement(ElementName = "orderRequest")]
            public OrderRequest OrderRequest { get; set; }
        }

        [XmlRoot(ElementName = "Body")]
        public class Body
        {
            [XmlElement(ElementName = "OrderDetailRequest")]
            public OrderDetailRequest OrderDetailRequest { get; set; }
        }
        [XmlRoot(ElementName = "Envelope")]
        public class Envelope
        {
            /// <summary>
            /// Typed as object with no members; when left null, XmlSerializer writes no Header
            /// element.
            /// </summary>
            [XmlElement(ElementName = "Header")]
            public object Header { get; set; }
            [XmlElement(ElementName = "Body")]
            public Body Body { get; set; }
            /// <summary>
            /// Serialized as attributes literally named soapenv and sch on Envelope, not as xmlns
            /// namespace declarations.
            /// </summary>
            [XmlAttribute(AttributeName = "soapenv")]
            public string Soapenv { get; set; }
            [XmlAttribute(AttributeName = "sch")]
            public string Sch { get; set; }
            /// <summary>
            /// XmlText writes this string as text content directly inside Envelope, next to its
            /// child elements.
            /// </summary>
            [XmlText]
            public string Text { get; set; }
        }
    }
}
