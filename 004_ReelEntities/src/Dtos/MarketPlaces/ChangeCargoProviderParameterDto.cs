/*
 * Request data for changing the cargo company of a package on a given marketplace, carrying a
 * UserDto as well.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class ChangeCargoProviderParameterDto
    {
        private UserDto _user;

        public UserDto User { get => _user; set => _user = value; }

        public MarketPlaceTypes MarketPlaceType { get; set; }

        /// <summary>
        /// Kargoya verilen pakete ait takip numarası
        /// </summary>
        public String PackageNumber { get; set; }
        /// <summary>
        /// Kargo Firması
        /// </summary>
        public CargoCompanyTypes CargoCompanyType { get; set; }

        public ChangeCargoProviderParameterDto()
        {
            // The constructor fills the backing field, so User is non-null after construction
            // unless a caller assigns null.
            _user = new UserDto();
        }

    }
}
