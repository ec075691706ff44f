/*
 * Holds the start and end of a search range as strings, so no date format is enforced.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class Period
    {
        public string StartDate { get; set; }

        public string EndDate { get; set; }
    }
}
