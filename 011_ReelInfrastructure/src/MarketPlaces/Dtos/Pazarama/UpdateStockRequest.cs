/*
 * Holds Pazarama bodies and replies for stock, price and invoice link updates. The request classes
 * serve only as containers for nested types, and the body sent is an items or Items object that
 * holds a list of Item.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Pazarama
{
    /// <summary>
    /// Body of the stock update call.
    /// </summary>
    public class UpdateStockRequest
    {
        /// <summary>
        /// Lower-case items is the stock body, and its list property is Items, so the list
        /// serializes under the key "Items", unlike the price body, whose list key is "items".
        /// </summary>
        public class items
        {
            public List<Item> Items { get; set; }
        }

        public class Item
        {
            public string Code { get; set; }
            public int StockCount { get; set; }
        }
    }

    public class UpdateStockResponse
    {
        public bool Success { get; set; }
        public object Data { get; set; }
    }

    /// <summary>
    /// Body of the price update call.
    /// </summary>
    public class UpdatePriceRequest
    {
        public class Items
        {
            public List<Item> items { get; set; }
        }

        public class Item
        {
            public string code { get; set; }
            public double listPrice { get; set; }
            public double salePrice { get; set; }
        }
    }

    public class UpdatePriceResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string data { get; set; }
    }

    /// <summary>
    /// Body of the invoice link call.
    /// </summary>
    public class invoiceLinkRequest
    {
        public string invoiceLink { get; set; }
        /// <summary>
        /// A Guid serializes as its hyphenated text form, and reading text that is not a GUID into
        /// it fails.
        /// </summary>
        public System.Guid orderid { get; set; }
    }
}
