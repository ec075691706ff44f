/*
 * Holds one content type value, 'Material', for stock HTML content.
 */
namespace Reel.Core.Constants.Messages
{
    public static class StockHtmlContentColumnName
    {
        public const string ContentTypeMaterial = "Material";
    }
}
