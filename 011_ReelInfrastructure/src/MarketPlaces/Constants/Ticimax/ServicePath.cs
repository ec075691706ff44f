/*
 * Builds Ticimax service URIs from a shop domain and a service name. For example, the domain with
 * OrderServiceName gives the path /Servis/SiparisServis.svc on that host. The Uri constructor
 * throws UriFormatException when the result is not a valid absolute URI.
 */
using System;

namespace Reel.Infrastructure.MarketPlaces.Constants.Ticimax
{
    public static class ServicePath
    {
        public static Uri ToServisUri(this string alanAdi, string path)
        {
            string url = "https://{0}/Servis/{1}.svc";
            return new Uri(string.Format(url, alanAdi, path));
        }

        public static string OrderServiceName = "SiparisServis";
        public static string ProductServiceName = "UrunServis";
    }
}
