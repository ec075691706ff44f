/*
 * Gives the N11 order service WSDL URL; OrderURL is recomputed on each read, so it follows any
 * change to BaseUrl.
 */
namespace Reel.Infrastructure.MarketPlaces.Constants.N11
{
    public static class ApiPath
    {
      
        private static string Orders = "ws/OrderService.wsdl";
        public static string BaseUrl = "https://api.n11.com/";
     

        public static string OrderURL => BaseUrl + Orders;
     
    }

}
