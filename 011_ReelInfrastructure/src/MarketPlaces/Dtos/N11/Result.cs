/*
 * Holds a single Status string reporting the result of a response.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class Result
    {
        public string Status { get; set; }
    }
}
