using System.Xml.Serialization;

namespace MarketPlaceInvoiceLink.Dto.N11
{
   /// <summary>
   /// Nested n11 XML types; their names clash with the top-level types only by namespace scope, and
   /// here OrderNumber is read as long.
   /// </summary>
   public class InvoiceLinkResponse
    {
        /// <summary>
        /// Servis donuşu
        /// </summary>
        [XmlRoot(ElementName = "result")]
        public class Result
        {
            [XmlElement(ElementName = "status")]
            public string Status { get; set; }
        }

        /// <summary>
        /// Servis donuş metodu
        /// </summary>
        [XmlRoot(ElementName = "SaveLinkSellerInvoiceResponse", Namespace = "http://www.n11.com/ws/schemas")]

        public class SaveLinkSellerInvoiceResponse
        {
            /// <summary>
            /// Servis donuşu
            /// </summary>
            [XmlElement(ElementName = "result")]
            public Result Result { get; set; }
            /// <summary>
            /// Gonderilen htmlin bulundugu link
            /// </summary>
            [XmlElement(ElementName = "url")]
            public string Url { get; set; }
            /// <summary>
            /// Siparis numarası
            /// </summary>
            [XmlElement(ElementName = "orderNumber")]
            public long OrderNumber { get; set; }
        }
    }
}
