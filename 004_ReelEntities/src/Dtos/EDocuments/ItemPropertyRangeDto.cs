/*
 * Holds a range as two strings; nothing here parses the values or checks their order.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class ItemPropertyRangeDto
    {
        public string MinimumValue { get; set; }
        public string MaximumValue { get; set; }
    }
}
