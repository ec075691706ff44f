/*
 * Pairs Auth from N11OrderDetailRequest, imported by using static, with OrderRequest, which
 * resolves to the class of that name in this namespace because namespace members are found before
 * the import.
 */
using System.Xml.Serialization;
using static Reel.Infrastructure.MarketPlaces.Dtos.N11.N11OrderDetailRequest;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class OrderDetailRequest
    {
        public Auth Auth { get; set; }

        public OrderRequest OrderRequest { get; set; }

    }
}
