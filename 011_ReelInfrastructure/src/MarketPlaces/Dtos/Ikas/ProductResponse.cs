using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Ikas
{
    /// <summary>
    /// Data of the listProduct query: one page of products and whether another page follows.
    /// </summary>
    public class ProductResponse
    {
        public ListProduct listProduct { get; set; }
    }

    public class ListProduct
    {
        public List<Product> data { get; set; }
        public bool hasNext { get; set; }
    }

    /// <summary>
    /// Reply of the client-credentials token call.
    /// </summary>
    public class IkasAuthResponse
    {
        public string access_token { get; set; }
    }
}
