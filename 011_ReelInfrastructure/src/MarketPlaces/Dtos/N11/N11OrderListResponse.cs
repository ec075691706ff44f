/*
 * Maps a SOAP order-list reply for XmlSerializer. Envelope, Header and Body are bound to the SOAP
 * envelope namespace, and Body's OrderListResponse is bound to the schema namespace named in its
 * attribute. Members without attributes use their property names as element names, for example
 * Result and PagingData. Orders are read from an orderList wrapper of repeated order elements.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class N11OrderListResponse
    {
        [XmlRoot("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public class Envelope
        {
            [XmlElement("Header", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
            public Header Header { get; set; }

            [XmlElement("Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
            public Body Body { get; set; }
        }

        /// <summary>
        /// With no members, any child elements of Header in the reply are skipped during
        /// deserialization.
        /// </summary>
        public class Header
        {
            //Empty
        }

        public class Body
        {
            [XmlElement("OrderListResponse", Namespace = "http://www.n11.com/ws/schemas")]
            public OrderListResponse OrderListResponse { get; set; }
        }

        public class OrderListResponse 
        {
            public Result Result { get; set; }

            public PagingData PagingData { get; set; }

            /// <summary>
            /// XmlArray and XmlArrayItem read an orderList wrapper element whose repeated order
            /// children fill this list.
            /// </summary>
            [XmlArray("orderList")]
            [XmlArrayItem("order")]
            public List<Order> OrderList { get; set; }
        }

        public class Result
        {
            public string Status { get; set; }
        }

        public class PagingData
        {
            /// <summary>
            /// Paging values whose elements are missing from the reply stay at 0.
            /// </summary>
            public int CurrentPage { get; set; }

            public int PageSize { get; set; }

            public int TotalCount { get; set; }

            public int PageCount { get; set; }
        }

        public class Order
        {
            public string CitizenshipId { get; set; }

            /// <summary>
            /// Kept as the raw string from the reply, so no date parsing happens here.
            /// </summary>
            public string CreateDate { get; set; }

            public int Id { get; set; }

            public string OrderNumber { get; set; }

            /// <summary>
            /// PaymentType and Status are ints, so their element text must parse as an integer or
            /// deserialization fails.
            /// </summary>
            public int PaymentType { get; set; }

            public int Status { get; set; }
        }
    }

   
}
