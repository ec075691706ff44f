/*
 * Composes Trendyol endpoint URLs by appending private relative paths to BaseUrl. The ApiPath
 * properties are recomputed on each read. The per-area classes below copy those values into static
 * fields once, when each class is first used, so later changes to BaseUrl reach ApiPath but not
 * the copies.
 */
namespace Reel.Infrastructure.MarketPlaces.Constants.Trendyol
{
    public static class ApiPath
    {
        private static string Orders = "integration/order/sellers/";
        private static string InvoiceLink = "integration/sellers/";
        private static string Finans = "integration/finance/che/sellers/";
        private static string Product = "integration/product/sellers/";
        private static string Category = "integration/product/product-categories";
        private static string Envarter = "integration/inventory/sellers/";
        public static string BaseUrl = "https://apigw.trendyol.com/";

        /// <summary>
        /// The seller-scoped paths end in a slash, so callers append a seller id and further
        /// segments; CategoryURL has no trailing slash.
        /// </summary>
        public static string OrderURL => BaseUrl + Orders;
        public static string InvoiceLinkUrl => BaseUrl + InvoiceLink;
        public static string FinansURL => BaseUrl + Finans;
        public static string ProductURL => BaseUrl + Product;
        public static string CategoryURL => BaseUrl + Category;
        public static string EnvarterURL => BaseUrl + Envarter;
    }

    public static class CategoryApiPath
    {
        /// <summary>
        /// Evaluated at type initialization, which freezes whatever BaseUrl held at that moment.
        /// </summary>
        public static string CategoryApi = ApiPath.CategoryURL ?? "";
    }

    public static class FinansApiPath
    {
        public static string FinansApi = ApiPath.FinansURL ?? "";
    }

    public static class OrderApiPath
    {
        public static string SendInvoiceLink = ApiPath.InvoiceLinkUrl ?? "";
        public static string OrderApi = ApiPath.OrderURL ?? "";
        public static string EnvarterApi = ApiPath.EnvarterURL ?? "";
    }

    public static class ProductApiPath
    {
        public static string ProductApi = ApiPath.ProductURL ?? "";
    }

}
