// Stand-in for ReelOutSourceApp's N11 SOAP clients (order and product services; the library is not
// in this repository; the real one sends each request to N11's web service). N11 is an outside
// server that no run calls, so every call answers that the service is not reachable.
using ReelClassLibrary.Entegrasyon.N11;
using TeldaRia;

namespace ReelOutSourceApp.N11
{
    internal static class N11Servis
    {
        internal static DefaultReturn Ulasilamadi()
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc.Basarili = false;
            sonuc.Sonuc = "N11 servisine bu kurulumdan ulaşılamıyor!";
            return sonuc;
        }
    }
}

namespace ReelOutSourceApp.N11.Siparis
{
    public class DetailedOrderList
    {
        public DefaultReturn OrderList(DetailedOrderListRequest istek) { return N11Servis.Ulasilamadi(); }
    }

    public class OrderDetail
    {
        public DefaultReturn SiparisDetayi(OrderDetailRequest istek) { return N11Servis.Ulasilamadi(); }
    }
}

namespace ReelOutSourceApp.N11.Stok
{
    public class Product
    {
        public DefaultReturn ProductList(GetProductListRequest istek) { return N11Servis.Ulasilamadi(); }

        public DefaultReturn UpdateStockByStockSellerCode(UpdateStockByStockSellerCodeRequest istek) { return N11Servis.Ulasilamadi(); }
    }
}
