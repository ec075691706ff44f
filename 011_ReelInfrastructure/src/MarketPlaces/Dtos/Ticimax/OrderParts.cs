namespace Reel.Infrastructure.MarketPlaces.Dtos.Ticimax
{
    // Parts of OrderModel. No code fills or reads this order model yet, so they are declared
    // without members.

    public class OrderDetailModel { }
    public class CustomerModel { }
    public class AddressModel { }
}
