using System.Xml.Serialization;

namespace MarketPlaceInvoiceLink.Dto.N11
{
    #region Response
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
        public string OrderNumber { get; set; }
    }
    #endregion

    #region Result
    /// <summary>
    /// Servis donuşu
    /// </summary>
    [XmlRoot(ElementName = "result")]
    public class Result
    {
        /// <summary>
        /// The status text inside the n11 result element; the outer response type reads OrderNumber
        /// as a string, so non-numeric values still parse.
        /// </summary>
        [XmlElement(ElementName = "status")]
        public string Status { get; set; }
    }
    #endregion
}
