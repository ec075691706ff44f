/*
 * PackageDetail pairs an order line id with a quantity and is the element SplitPackage lists;
 * PackageHistory records one status together with the epoch-millisecond time it was created.
 */
using Newtonsoft.Json;
using System;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class PackageDetail
    {
        [JsonProperty("orderLineId")]
        public long OrderLineId { get; set; }

        [JsonProperty("quantities")]
        public int Quantities { get; set; }
    }

    public class PackageHistory
    {
        [JsonProperty("createdDate")]
        public string CreatedDateStr { get; set; }

        /// <summary>
        /// Converts the epoch-millisecond string the same way Order's dates do, then ToLocalTime
        /// shifts the result into the host's time zone, so the returned value depends on the
        /// machine it runs on.
        /// </summary>
        public DateTime CreatedDate
        {
            get
            {
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var x = Convert.ToDouble(CreatedDateStr);
                d = d.AddSeconds(x / 1000d).ToLocalTime();
                return d;
            }
        }

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
