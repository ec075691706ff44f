/*
 * Describes one line item in a package request: its id, the quantity, and a list of serial numbers
 * that stays null unless assigned.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MarketPlaceInvoiceLink.Dto
{
    public class HepsiBuradaLineItemRequest
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(PropertyName = "quantity")]
        public int Quantity { get; set; }
        [JsonProperty(PropertyName = "serialNumbers")]
        public List<string> SerialNumbers { get; set; }
    }
}
