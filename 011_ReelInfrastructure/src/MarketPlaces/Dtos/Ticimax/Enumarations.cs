/*
 * Nests the DeliveryType enum in a class, so code refers to it as Enumarations.DeliveryType.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.Ticimax
{
    public class Enumarations
    {
        public enum DeliveryType
        {
            Cargo
        }
    }
}
