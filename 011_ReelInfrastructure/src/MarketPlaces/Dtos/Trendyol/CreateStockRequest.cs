/*
 * Shapes a stock-creation request body: a list of items, plus small attribute, delivery-option and
 * image types that use their lower-case property names as JSON keys.
 */
using System.Collections.Generic;
namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class CreateStockRequest
    {
        public List<Items> items { get; set; }
    }
    public class AttributeStok
    {
        public int attributeId { get; set; }
        public int attributeValueId { get; set; }
        public string customAttributeValue { get; set; }
    }

    public class DeliveryOption
    {
        public int deliveryDuration { get; set; }
        public string fastDeliveryType { get; set; }
    }

    public class ImagesStok
    {
        public string url { get; set; }
    }
}
