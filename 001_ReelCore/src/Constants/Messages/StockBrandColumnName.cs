/*
 * Turkish labels for stock brand columns: id, code, name, image URL and logo thumbnail.
 */
namespace Reel.Core.Constants.Messages
{
    public static class StockBrandColumnName
    {
        public const string StockBrandId = "Marka ID";
        public const string Code = "Marka Kodu";
        public const string Name = "Marka İsmi";
        public const string ImageUrl = "Resim URL";
        public const string LogoThumb = "Marka Logosu";
    }
}
