using Newtonsoft.Json;
using System.Linq;

namespace MarketPlaceInvoiceLink.Dto
{
    /// <summary>
    /// JSON body for the Hepsiburada invoice link; the property names must match the marketplace's
    /// field names exactly.
    /// </summary>
    public class HepsiBuradaInvoiceLinkParameter
    {
        /// <summary>
        /// (optional) Invoice link date format -> ‘dd/MM/yyyy’
        /// </summary>
        [JsonProperty(PropertyName = "arrangementDate")]
        public string ArrangementDate { get; set; }
        /// <summary>
        /// (required) Invoice download link, should be accessible from HB
        /// </summary>
        [JsonProperty(PropertyName = "invoiceLink")]
        public string InvoiceLink { get; set; }
        /// <summary>
        /// (optional)
        /// </summary>
        [JsonProperty(PropertyName = "rowNumber")]
        public string RowNumber { get; set; }
        /// <summary>
        /// (required) Invoice serial number given by partner
        /// </summary>
        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }
    }
}
