/*
 * Holds the delivery data of an order: method, carrier, fee, address and tracking details.
 */
using Reel.Infrastructure.MarketPlaces.Dtos.Ticimax;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Ticimax
{
    public class DeliveryModel
    {
        /// <summary>
        /// Cargo is the enum's only member, with value 0, so an unset DeliveryType reads as Cargo.
        /// </summary>
        public Enumarations.DeliveryType DeliveryType { get; set; }

        public string DeliveryCompany { get; set; }

        public decimal DeliveryFee { get; set; }

        public AddressModel DeliveryAddress { get; set; }

        public string DeliveryTrackingCode { get; set; }
        public string DeliveryTrackingLink { get; set; }
    }
}
