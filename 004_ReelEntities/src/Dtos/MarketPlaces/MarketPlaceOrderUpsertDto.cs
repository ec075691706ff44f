/*
 * Pairs an order entity with the marketplace setting id and marketplace type it belongs to, for an
 * insert-or-update call. It also declares the shape of a paged task content response: N11Content
 * items, each with an N11Sku price and stock block, and N11Pageable paging data.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class MarketPlaceOrderUpsertDto
    {
        public MarketPlaceOrder MarketPlaceOrder { get; set; }
        public int MarketPlaceSettingId { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }

    public class N11Content
    {
        public long id { get; set; }
        public long taskId { get; set; }
        public int processId { get; set; }
        public int ownerId { get; set; }
        public string itemCode { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Nothing here creates sku, so after deserialization it is null when the response leaves
        /// it out.
        /// </summary>
        public N11Sku sku { get; set; }
        public string reason { get; set; }
    }

    public class N11Pageable
    {
        public object sort { get; set; }
        public int offset { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public bool paged { get; set; }
        public bool unpaged { get; set; }
    }

    public class N11Sku
    {
        /// <summary>
        /// Prices are doubles here, while UpdatePriceDetail uses decimal, so values moving between
        /// them pass through a conversion.
        /// </summary>
        public double salePrice { get; set; }
        public double listPrice { get; set; }
        public string currencyType { get; set; }
        public int stock { get; set; }
    }

}
