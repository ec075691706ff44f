/*
 * Models a package request body with string and int fields, nesting a list of
 * HepsiBuradaLineItemRequest and one HepsiBuradaWareHouse. Ints left unset serialize as 0, and the
 * unassigned list and warehouse serialize as null under Newtonsoft's default settings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MarketPlaceInvoiceLink.Dto
{
    public class HepsiBuradaPackage
    {
        [JsonProperty(PropertyName = "barcode")]
        public string Barcode { get; set; }
        [JsonProperty(PropertyName = "cargoCompany")]
        public string CargoCompany { get; set; }
        [JsonProperty(PropertyName = "carrier")]
        public string Carrier { get; set; }
        [JsonProperty(PropertyName = "creationReason")]
        public string CreationReason { get; set; }
        [JsonProperty(PropertyName = "deci")]
        public int Deci { get; set; }
        [JsonProperty(PropertyName = "lineItemRequests")]
        public List<HepsiBuradaLineItemRequest> LineItemRequests { get; set; }
        [JsonProperty(PropertyName = "parcelQuantity")]
        public int ParcelQuantity { get; set; }
        [JsonProperty(PropertyName = "warehouse")]
        public HepsiBuradaWareHouse Warehouse { get; set; }
    }
}
