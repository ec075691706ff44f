/*
 * Describes shipping info for a product upload. A detail record holds SKUs, dispatch time, a fixed
 * shipping price, address labels, up to three numbered cargo companies and warehouse and profile
 * names. A wrapper pairs one such detail with user credentials and a marketplace type.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class ShippingInfoUploadDetail
    {
        public string hepsiburadaSku { get; set; }
        public string merchantSku { get; set; }
        public int dispatchTime { get; set; }
        /// <summary>
        /// fixedShippingPrice is a double, unlike the decimal prices used in the order DTOs.
        /// </summary>
        public double fixedShippingPrice { get; set; }
        public string claimAddressLabel { get; set; }
        public string shippingAddressLabel { get; set; }
        public string cargoCompany1 { get; set; }
        public string cargoCompany2 { get; set; }
        public string cargoCompany3 { get; set; }
        public string btCargoCompany { get; set; }
        public string ytCargoCompany { get; set; }
        public string availableWarehouses { get; set; }
        public string shippingProfileName { get; set; }
    }

    public class ShippingInfoUploadsDto
    {
        /// <summary>
        /// The constructor creates User and Items, so callers can set nested fields at once without
        /// null checks. Items holds a single detail, not a list.
        /// </summary>
        public ShippingInfoUploadsDto()
        {
            User = new UserDto();
            Items = new ShippingInfoUploadDetail();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public ShippingInfoUploadDetail Items { get; set; }
    }
}
