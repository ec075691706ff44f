/*
 * Defines a status query made of credentials, a marketplace type and a tracking id, and the JSON
 * result of that query: an id, a status, a creation time, a total count and an untyped errors
 * value.
 */
using Reel.Entities.Enums;
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class StatusParameterDto
    {
        /// <summary>
        /// Only User is created here. TrackingId stays null until set.
        /// </summary>
        public StatusParameterDto()
        {
            User = new UserDto();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public string TrackingId { get; set; }
    }

    public class StatusResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }
        [Newtonsoft.Json.JsonProperty("status")]
        public string status { get; set; }
        [Newtonsoft.Json.JsonProperty("createdAt")]
        public DateTime createdAt { get; set; }
        [Newtonsoft.Json.JsonProperty("total")]
        public int total { get; set; }
        /// <summary>
        /// errors is object, so its shape is not fixed, and callers must inspect whatever
        /// Newtonsoft.Json placed there before using it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errors")]
        public object errors { get; set; }
    }

}
