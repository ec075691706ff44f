/*
 * Models a SOAP OrderListRequest for XmlSerializer. Envelope wraps Body, which holds
 * OrderListRequest with Auth credentials, SearchData fields and PagingData for page number and
 * size. Most SearchData fields are typed object, so a caller sets a value or leaves null, and null
 * reference-type elements are left out of the output. The Period inside SearchData carries the
 * start and end of the search range.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class N11OrderListRequest
    {
        [XmlRoot(ElementName = "auth")]
        public class Auth
        {
            [XmlElement(ElementName = "appKey")]
            public string AppKey { get; set; }
            [XmlElement(ElementName = "appSecret")]
            public string AppSecret { get; set; }
        }

        [XmlRoot(ElementName = "period")]
        public class Period
        {
            /// <summary>
            /// Object rather than DateTime, so no date format is imposed here; the value the caller
            /// assigns decides what gets written.
            /// </summary>
            [XmlElement(ElementName = "startDate")]
            public object StartDate { get; set; }
            [XmlElement(ElementName = "endDate")]
            public object EndDate { get; set; }
        }

        [XmlRoot(ElementName = "searchData")]
        public class SearchData
        {
            [XmlElement(ElementName = "productId")]
            public object ProductId { get; set; }
            [XmlElement(ElementName = "status")]
            public object Status { get; set; }
            [XmlElement(ElementName = "buyerName")]
            public object BuyerName { get; set; }
            [XmlElement(ElementName = "orderNumber")]
            public object OrderNumber { get; set; }
            [XmlElement(ElementName = "productSellerCode")]
            public object ProductSellerCode { get; set; }
            [XmlElement(ElementName = "recipient")]
            public object Recipient { get; set; }
            [XmlElement(ElementName = "sameDayDelivery")]
            public object SameDayDelivery { get; set; }
            [XmlElement(ElementName = "period")]
            public Period Period { get; set; }
            /// <summary>
            /// A non-nullable bool, so sortForUpdateDate is always written, as false when unset.
            /// </summary>
            [XmlElement(ElementName = "sortForUpdateDate")]
            public bool SortForUpdateDate { get; set; }
            /// <summary>
            /// Written only when it is not null.
            /// </summary>
            [XmlElement(ElementName = "updateDateSortOrder")]
            public string UpdateDateSortOrder { get; set; }
        }

        [XmlRoot(ElementName = "pagingData")]
        public class PagingData
        {
            /// <summary>
            /// CurrentPage and PageSize are value types and are always written, as 0 when unset.
            /// </summary>
            [XmlElement(ElementName = "currentPage")]
            public int CurrentPage { get; set; }
            [XmlElement(ElementName = "pageSize")]
            public int PageSize { get; set; }
        }

        /// <summary>
        /// XmlSerializer writes these in declaration order: auth, then searchData, then pagingData.
        /// </summary>
        [XmlRoot(ElementName = "OrderListRequest")]
        public class OrderListRequest
        {
            [XmlElement(ElementName = "auth")]
            public Auth Auth { get; set; }
            [XmlElement(ElementName = "searchData")]
            public SearchData SearchData { get; set; }
            [XmlElement(ElementName = "pagingData")]
            public PagingData PagingData { get; set; }
        }

        [XmlRoot(ElementName = "Body")]
        public class Body
        {
            [XmlElement(ElementName = "OrderListRequest")]
            public OrderListRequest OrderListRequest { get; set; }
        }

        [XmlRoot(ElementName = "Envelope")]
        public class Envelope
        {
            /// <summary>
            /// Left null, no Header element is emitted.
            /// </summary>
            [XmlElement(ElementName = "Header")]
            public object Header { get; set; }
            [XmlElement(ElementName = "Body")]
            public Body Body { get; set; }
            /// <summary>
            /// Written as plain attributes named soapenv and sch, not as namespace declarations.
            /// </summary>
            [XmlAttribute(AttributeName = "soapenv")]
            public string Soapenv { get; set; }
            [XmlAttribute(AttributeName = "sch")]
            public string Sch { get; set; }
            /// <summary>
            /// Any string here becomes text content directly inside Envelope.
            /// </summary>
            [XmlText]
            public string Text { get; set; }
        }
    }
}
