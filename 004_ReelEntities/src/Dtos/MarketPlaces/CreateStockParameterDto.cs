/*
 * Request wrapper pairing a user and a marketplace type with one CreateStockDetail in Items.
 */
using Reel.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CreateStockParameterDto
    {
        private UserDto _user;

        public UserDto User { get => _user; set => _user = value; }

        public MarketPlaceTypes MarketPlaceType { get; set; }
        public CreateStockDetail Items { get; set; }

        /// <summary>
        /// User and Items are both created here, so a fresh instance can be filled in without null
        /// checks.
        /// </summary>
        public CreateStockParameterDto()
        {
            _user = new UserDto();
            Items = new CreateStockDetail();
        }



    }
}
