/*
 * Pairs a city id with a county name as a two-part lookup input.
 */
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.CountyViewModels
{
    public class CountyGetByNameDto
    {
        public int CityId { get; set; }
        public string CountyName { get; set; }
    }
}
