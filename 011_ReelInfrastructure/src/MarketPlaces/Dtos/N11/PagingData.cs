/*
 * Holds the page position and size plus the total count and page count, as ints that read as 0
 * when missing.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class PagingData
    {
        public int CurrentPage { get; set; }

        public int PageSize { get; set; }

        public int TotalCount { get; set; }

        public int PageCount { get; set; }
    }
}
