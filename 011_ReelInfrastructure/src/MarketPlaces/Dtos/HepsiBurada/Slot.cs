/*
 * Pairs a string id with a timeslot string, both carried as plain text.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class Slot
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }

        [Newtonsoft.Json.JsonProperty("timeslot")]
        public string timeslot { get; set; }
    }
}
