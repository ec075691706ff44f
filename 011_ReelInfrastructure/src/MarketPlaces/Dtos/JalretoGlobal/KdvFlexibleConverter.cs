/*
 * Reads a KDVDto dictionary whether the JSON sends an array or a number-keyed object, so
 * ToplamDto.KDV gets the same Dictionary<int, KDVDto> from either shape.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class KdvFlexibleConverter : JsonConverter<Dictionary<int, KDVDto>>
    {
        public override Dictionary<int, KDVDto> ReadJson(JsonReader reader, System.Type objectType, Dictionary<int, KDVDto> existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.StartArray)
            {
                var array = JArray.Load(reader);
                var dict = new Dictionary<int, KDVDto>();
                // Array items are keyed 1, 2, 3 in order, so [a, b] becomes {1: a, 2: b}.
                int index = 1;
                foreach (var item in array)
                {
                    dict[index++] = item.ToObject<KDVDto>(serializer);
                }
                return dict;
            }
            else if (reader.TokenType == JsonToken.StartObject)
            {
                var obj = JObject.Load(reader);
                // Newtonsoft parses object keys such as "18" into int keys.
                return obj.ToObject<Dictionary<int, KDVDto>>(serializer);
            }
            // Any other token, such as null, yields a null dictionary.
            return null;
        }

        public override void WriteJson(JsonWriter writer, Dictionary<int, KDVDto> value, JsonSerializer serializer)
        {
            // Writing always emits the object form, so an array that was read in is written back
            // out keyed by number.
            serializer.Serialize(writer, value);
        }
    }
}
